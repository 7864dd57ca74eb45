/*
 * Reads and writes rows of the SB_KKCGHZ table through OLE DB. Every statement is plain SQL text
 * with positional ? placeholders, run by the inherited ExecuteQuery or ExecuteCompilation helpers.
 * Rows are identified by the ZJ_SLCGHZ column, which the single-row lookup, the update and the
 * delete all filter on. The filter, insert and update methods build their SQL from whichever
 * entity fields are set, appending each placeholder and its parameter together so both stay in the
 * same order. The column map filled in the constructor is the only state, and every read shares
 * it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 数据访问类:SB_KKCGHZDAL
    /// </summary>
    public class SB_KKCGHZDAL : BaseDAL
    {
        /// <summary>
        /// Column map passed to each ExecuteQuery call in this class. Every key maps to the same
        /// name, so columns and entity properties are spelled alike here. A new column needs an
        /// entry, and adding the same key twice makes Dictionary.Add throw in the constructor.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills the map once per instance. Its 14 entries cover the key column and every field
        /// that the filter, insert and update methods handle.
        /// </summary>
        public SB_KKCGHZDAL()
        {
            entityMap.Add("ZJ_SLCGHZ", "ZJ_SLCGHZ");
            entityMap.Add("KKJEXX", "KKJEXX");
            entityMap.Add("KKJEDX", "KKJEDX");
            entityMap.Add("SFZ", "SFZ");
            entityMap.Add("NSRSBH", "NSRSBH");
            entityMap.Add("JMM", "JMM");
            entityMap.Add("SHQ", "SHQ");
            entityMap.Add("CLSJ", "CLSJ");
            entityMap.Add("HZSCRQ", "HZSCRQ");
            entityMap.Add("HZBH", "HZBH");
            entityMap.Add("TJSJ", "TJSJ");
            entityMap.Add("SWJMC", "SWJMC");
            entityMap.Add("NSRMC", "NSRMC");
            entityMap.Add("QYSBBH", "QYSBBH");
        }

        #region 方法
        /// <summary>
        /// 根据GUID查询单条数据
        /// </summary>
        /// <returns>object SB_KKCGHZEntity</returns>
        public SB_KKCGHZEntity QuerySB_KKCGHZByGUID(string queryGUID)
        {
            try
            {
                // With OLE DB text commands the ? placeholders are bound by position, not by name,
                // so the name QueryGUID given below is not matched against the SQL; only the order
                // of the parameter list matters.
                string queryStrSql = "select * from SB_KKCGHZ where ZJ_SLCGHZ = ?";
                List<OleDbParameter> queryParamSqlList = new List<OleDbParameter>();
                //添加参数
                queryParamSqlList.Add(new OleDbParameter("QueryGUID", queryGUID));//GUID
                //执行
                List<SB_KKCGHZEntity> queryList = ExecuteQuery<SB_KKCGHZEntity>(queryStrSql, queryParamSqlList, CommandType.Text, entityMap);
                // Several rows with the same key are not treated as an error: the first row
                // returned is taken and the rest are dropped. No match gives null rather than an
                // exception.
                if (queryList.Count > 0)
                {
                    return queryList[0];
                }
                else
                {
                    return null;
                }
            }
            catch (System.Exception e)
            {
                // Rethrows the caught exception, so callers see every query or mapping failure;
                // nothing is handled in this layer.
                throw e;
            }
        }

        /// <summary>
        /// 查询全部数据
        /// </summary>
        /// <returns>object List<SB_KKCGHZEntity></returns>
        public List<SB_KKCGHZEntity> QuerySB_KKCGHZAll()
        {
            try
            {
                string queryStrSql = "select * from SB_KKCGHZ";
                List<SB_KKCGHZEntity> queryList = ExecuteQuery<SB_KKCGHZEntity>(queryStrSql, CommandType.Text, entityMap);
                // An empty table gives null rather than an empty list, so callers must check for
                // null before iterating. ScreenSB_KKCGHZ, by contrast, returns its list even when
                // it is empty.
                if (queryList.Count > 0)
                {
                    return queryList;
                }
                else
                {
                    return null;
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据实体类查询多条数据
        /// </summary>
        /// <returns>object List<SB_KKCGHZEntity></returns>
        public List<SB_KKCGHZEntity> ScreenSB_KKCGHZ(SB_KKCGHZEntity entity)
        {
            try
            {
                // A null entity fails on the first property read below, and that exception is
                // rethrown like any other.
                List<OleDbParameter> queryParamSqlList = new List<OleDbParameter>();
                //查询语句
                string queryStrSql = "select * from SB_KKCGHZ where 1=1";
                //字符添加条件
                if (!string.IsNullOrEmpty(entity.ZJ_SLCGHZ))
                {
                    // String fields use a contains match: the bound value is wrapped in %
                    // wildcards with the || concatenation operator. For example, ZJ_SLCGHZ set to
                    // 12 also matches a stored key such as A12B; an exact key lookup needs
                    // QuerySB_KKCGHZByGUID.
                    queryStrSql += " and ZJ_SLCGHZ like '%'||?||'%'";

                    // Each parameter is added right after its placeholder, so the list follows the
                    // ? order in the SQL. That order is how OLE DB pairs them, and reordering one
                    // without the other would bind values to the wrong columns.
                    queryParamSqlList.Add(new OleDbParameter("ZJ_SLCGHZ", entity.ZJ_SLCGHZ));
                }
                if (!string.IsNullOrEmpty(entity.KKJEXX))
                {
                    queryStrSql += " and KKJEXX like '%'||?||'%'";

                    queryParamSqlList.Add(new OleDbParameter("KKJEXX", entity.KKJEXX));
                }
                if (!string.IsNullOrEmpty(entity.KKJEDX))
                {
                    queryStrSql += " and KKJEDX like '%'||?||'%'";

                    queryParamSqlList.Add(new OleDbParameter("KKJEDX", entity.KKJEDX));
                }
                if (!string.IsNullOrEmpty(entity.SFZ))
                {
                    queryStrSql += " and SFZ like '%'||?||'%'";

                    queryParamSqlList.Add(new OleDbParameter("SFZ", entity.SFZ));
                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    queryStrSql += " and NSRSBH like '%'||?||'%'";

                    queryParamSqlList.Add(new OleDbParameter("NSRSBH", entity.NSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.JMM))
                {
                    queryStrSql += " and JMM like '%'||?||'%'";

                    queryParamSqlList.Add(new OleDbParameter("JMM", entity.JMM));
                }
                if (!string.IsNullOrEmpty(entity.SHQ))
                {
                    queryStrSql += " and SHQ like '%'||?||'%'";

                    queryParamSqlList.Add(new OleDbParameter("SHQ", entity.SHQ));
                }
                // CLSJ, HZSCRQ and TJSJ are tested for null rather than empty and compared with =,
                // so they only match rows whose stored value is exactly equal.
                if (entity.CLSJ != null)
                {
                    queryStrSql += " and CLSJ = ?";

                    queryParamSqlList.Add(new OleDbParameter("CLSJ", entity.CLSJ));
                }
                if (entity.HZSCRQ != null)
                {
                    queryStrSql += " and HZSCRQ = ?";

                    queryParamSqlList.Add(new OleDbParameter("HZSCRQ", entity.HZSCRQ));
                }
                if (!string.IsNullOrEmpty(entity.HZBH))
                {
                    queryStrSql += " and HZBH like '%'||?||'%'";

                    queryParamSqlList.Add(new OleDbParameter("HZBH", entity.HZBH));
                }
                if (entity.TJSJ != null)
                {
                    queryStrSql += " and TJSJ = ?";

                    queryParamSqlList.Add(new OleDbParameter("TJSJ", entity.TJSJ));
                }
                if (!string.IsNullOrEmpty(entity.SWJMC))
                {
                    queryStrSql += " and SWJMC like '%'||?||'%'";

                    queryParamSqlList.Add(new OleDbParameter("SWJMC", entity.SWJMC));
                }
                // Example: with only TJSJ and NSRMC set, the SQL ends "where 1=1 and TJSJ = ? and
                // NSRMC like '%'||?||'%'". The parameter list holds TJSJ then NSRMC, following the
                // order of the checks.
                if (!string.IsNullOrEmpty(entity.NSRMC))
                {
                    queryStrSql += " and NSRMC like '%'||?||'%'";

                    queryParamSqlList.Add(new OleDbParameter("NSRMC", entity.NSRMC));
                }
                if (!string.IsNullOrEmpty(entity.QYSBBH))
                {
                    queryStrSql += " and QYSBBH like '%'||?||'%'";

                    queryParamSqlList.Add(new OleDbParameter("QYSBBH", entity.QYSBBH));
                }
                //执行
                return ExecuteQuery<SB_KKCGHZEntity>(queryStrSql, queryParamSqlList, CommandType.Text, entityMap);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 增加数据
        /// </summary>
        /// <returns>int 操作的记录数</returns>
        public int InsertSB_KKCGHZ(SB_KKCGHZEntity entity)
        {
            try
            {
                //添加语句
                string insertStrSql = "insert into SB_KKCGHZ(";
                // The column list and the values list are built in two separate passes that test
                // the same fields, with the same conditions, in the same order. A field added or
                // changed in one pass must be mirrored in the other, or columns and values will
                // pair up wrongly. Null or empty fields are left out of the statement entirely.
                if (!string.IsNullOrEmpty(entity.ZJ_SLCGHZ))
                {
                    insertStrSql += "ZJ_SLCGHZ,";
                }
                if (!string.IsNullOrEmpty(entity.KKJEXX))
                {
                    insertStrSql += "KKJEXX,";
                }
                if (!string.IsNullOrEmpty(entity.KKJEDX))
                {
                    insertStrSql += "KKJEDX,";
                }
                if (!string.IsNullOrEmpty(entity.SFZ))
                {
                    insertStrSql += "SFZ,";
                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    insertStrSql += "NSRSBH,";
                }
                if (!string.IsNullOrEmpty(entity.JMM))
                {
                    insertStrSql += "JMM,";
                }
                if (!string.IsNullOrEmpty(entity.SHQ))
                {
                    insertStrSql += "SHQ,";
                }
                if (entity.CLSJ != null)
                {
                    insertStrSql += "CLSJ,";
                }
                if (entity.HZSCRQ != null)
                {
                    insertStrSql += "HZSCRQ,";
                }
                if (!string.IsNullOrEmpty(entity.HZBH))
                {
                    insertStrSql += "HZBH,";
                }
                if (entity.TJSJ != null)
                {
                    insertStrSql += "TJSJ,";
                }
                if (!string.IsNullOrEmpty(entity.SWJMC))
                {
                    insertStrSql += "SWJMC,";
                }
                if (!string.IsNullOrEmpty(entity.NSRMC))
                {
                    insertStrSql += "NSRMC,";
                }
                if (!string.IsNullOrEmpty(entity.QYSBBH))
                {
                    insertStrSql += "QYSBBH,";
                }
                // Drops the trailing comma after the last column, so at least one field must be
                // set for the text to be valid. Example: with ZJ_SLCGHZ and NSRMC set, "insert
                // into SB_KKCGHZ(ZJ_SLCGHZ,NSRMC," loses its final comma here.
                insertStrSql = insertStrSql.Substring(0, insertStrSql.Length - 1);
                insertStrSql += ") values (";

                // Parameters are collected only in this second pass, alongside their placeholders,
                // so their order follows the column order written above.
                List<OleDbParameter> insertParamSqlList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ_SLCGHZ))
                {
                    insertStrSql += "?,";

                    insertParamSqlList.Add(new OleDbParameter("ZJ_SLCGHZ", entity.ZJ_SLCGHZ));
                }
                if (!string.IsNullOrEmpty(entity.KKJEXX))
                {
                    insertStrSql += "?,";

                    insertParamSqlList.Add(new OleDbParameter("KKJEXX", entity.KKJEXX));
                }
                if (!string.IsNullOrEmpty(entity.KKJEDX))
                {
                    insertStrSql += "?,";

                    insertParamSqlList.Add(new OleDbParameter("KKJEDX", entity.KKJEDX));
                }
                if (!string.IsNullOrEmpty(entity.SFZ))
                {
                    insertStrSql += "?,";

                    insertParamSqlList.Add(new OleDbParameter("SFZ", entity.SFZ));
                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    insertStrSql += "?,";

                    insertParamSqlList.Add(new OleDbParameter("NSRSBH", entity.NSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.JMM))
                {
                    insertStrSql += "?,";

                    insertParamSqlList.Add(new OleDbParameter("JMM", entity.JMM));
                }
                if (!string.IsNullOrEmpty(entity.SHQ))
                {
                    insertStrSql += "?,";

                    insertParamSqlList.Add(new OleDbParameter("SHQ", entity.SHQ));
                }
                if (entity.CLSJ != null)
                {
                    insertStrSql += "?,";

                    insertParamSqlList.Add(new OleDbParameter("CLSJ", entity.CLSJ));
                }
                if (entity.HZSCRQ != null)
                {
                    insertStrSql += "?,";

                    insertParamSqlList.Add(new OleDbParameter("HZSCRQ", entity.HZSCRQ));
                }
                if (!string.IsNullOrEmpty(entity.HZBH))
                {
                    insertStrSql += "?,";

                    insertParamSqlList.Add(new OleDbParameter("HZBH", entity.HZBH));
                }
                if (entity.TJSJ != null)
                {
                    insertStrSql += "?,";

                    insertParamSqlList.Add(new OleDbParameter("TJSJ", entity.TJSJ));
                }
                if (!string.IsNullOrEmpty(entity.SWJMC))
                {
                    insertStrSql += "?,";

                    insertParamSqlList.Add(new OleDbParameter("SWJMC", entity.SWJMC));
                }
                if (!string.IsNullOrEmpty(entity.NSRMC))
                {
                    insertStrSql += "?,";

                    insertParamSqlList.Add(new OleDbParameter("NSRMC", entity.NSRMC));
                }
                if (!string.IsNullOrEmpty(entity.QYSBBH))
                {
                    insertStrSql += "?,";

                    insertParamSqlList.Add(new OleDbParameter("QYSBBH", entity.QYSBBH));
                }
                // Same trim for the placeholders. The earlier example ends as "values (?,?)" with
                // parameters ZJ_SLCGHZ then NSRMC.
                insertStrSql = insertStrSql.Substring(0, insertStrSql.Length - 1);
                insertStrSql += ")";
                //执行
                return ExecuteCompilation(insertStrSql, insertParamSqlList, CommandType.Text);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        /// <returns>int 操作的记录数</returns>
        public int UpdateSB_KKCGHZ(SB_KKCGHZEntity entity)
        {
            try
            {
                //修改语句
                string updateStrSql = "update SB_KKCGHZ set ";
                List<OleDbParameter> updateParamSqlList = new List<OleDbParameter>();
                // ZJ_SLCGHZ is never assigned here; it only selects the row. Null or empty fields
                // are skipped, so an update changes only the columns given and cannot set a column
                // to null or an empty string.
                if (!string.IsNullOrEmpty(entity.KKJEXX))
                {
                    updateStrSql += "KKJEXX = ?,";

                    updateParamSqlList.Add(new OleDbParameter("KKJEXX", entity.KKJEXX));
                }
                if (!string.IsNullOrEmpty(entity.KKJEDX))
                {
                    updateStrSql += "KKJEDX = ?,";

                    updateParamSqlList.Add(new OleDbParameter("KKJEDX", entity.KKJEDX));
                }
                if (!string.IsNullOrEmpty(entity.SFZ))
                {
                    updateStrSql += "SFZ = ?,";

                    updateParamSqlList.Add(new OleDbParameter("SFZ", entity.SFZ));
                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    updateStrSql += "NSRSBH = ?,";

                    updateParamSqlList.Add(new OleDbParameter("NSRSBH", entity.NSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.JMM))
                {
                    updateStrSql += "JMM = ?,";

                    updateParamSqlList.Add(new OleDbParameter("JMM", entity.JMM));
                }
                if (!string.IsNullOrEmpty(entity.SHQ))
                {
                    updateStrSql += "SHQ = ?,";

                    updateParamSqlList.Add(new OleDbParameter("SHQ", entity.SHQ));
                }
                if (entity.CLSJ != null)
                {
                    updateStrSql += "CLSJ = ?,";

                    updateParamSqlList.Add(new OleDbParameter("CLSJ", entity.CLSJ));
                }
                if (entity.HZSCRQ != null)
                {
                    updateStrSql += "HZSCRQ = ?,";

                    updateParamSqlList.Add(new OleDbParameter("HZSCRQ", entity.HZSCRQ));
                }
                if (!string.IsNullOrEmpty(entity.HZBH))
                {
                    updateStrSql += "HZBH = ?,";

                    updateParamSqlList.Add(new OleDbParameter("HZBH", entity.HZBH));
                }
                if (entity.TJSJ != null)
                {
                    updateStrSql += "TJSJ = ?,";

                    updateParamSqlList.Add(new OleDbParameter("TJSJ", entity.TJSJ));
                }
                if (!string.IsNullOrEmpty(entity.SWJMC))
                {
                    updateStrSql += "SWJMC = ?,";

                    updateParamSqlList.Add(new OleDbParameter("SWJMC", entity.SWJMC));
                }
                if (!string.IsNullOrEmpty(entity.NSRMC))
                {
                    updateStrSql += "NSRMC = ?,";

                    updateParamSqlList.Add(new OleDbParameter("NSRMC", entity.NSRMC));
                }
                if (!string.IsNullOrEmpty(entity.QYSBBH))
                {
                    updateStrSql += "QYSBBH = ?,";

                    updateParamSqlList.Add(new OleDbParameter("QYSBBH", entity.QYSBBH));
                }
                // Removes the comma after the last assignment, so at least one non-key field must
                // be set. Example: with KKJEXX and SHQ set, this yields "update SB_KKCGHZ set
                // KKJEXX = ?,SHQ = ?" before the where clause is added.
                updateStrSql = updateStrSql.Substring(0, updateStrSql.Length - 1);
                updateStrSql += " where ZJ_SLCGHZ = ?";

                // The key parameter goes last because its ? is the last placeholder in the text.
                // For the example, the list is KKJEXX, SHQ, ZJ_SLCGHZ.
                updateParamSqlList.Add(new OleDbParameter("ZJ_SLCGHZ", entity.ZJ_SLCGHZ));
                //执行
                return ExecuteCompilation(updateStrSql, updateParamSqlList, CommandType.Text);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <returns>int 操作的记录数</returns>
        public int DeleteSB_KKCGHZ(string deleteGUID)
        {
            try
            {
                // Deletes by exact key match, unlike the contains match in the filter. The int
                // from ExecuteCompilation is returned unchanged.
                string deleteStrSql = "delete from SB_KKCGHZ where ZJ_SLCGHZ = ?";
                List<OleDbParameter> deleteParamSqlList = new List<OleDbParameter>();
                //添加参数
                deleteParamSqlList.Add(new OleDbParameter("DeleteGUID", deleteGUID));//GUID
                //执行
                return ExecuteCompilation(deleteStrSql, deleteParamSqlList, CommandType.Text);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
