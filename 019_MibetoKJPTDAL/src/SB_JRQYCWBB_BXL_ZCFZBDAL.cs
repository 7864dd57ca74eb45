#region 文件信息

/*
 * ************************************************
 * 文 件 名 : SB_JRQYCWBB_BXL_ZCFZBDAL.cs
 * 版    本 : V2.5
 * 文件描述 : 数据访问类-SB_JRQYCWBB_BXL_ZCFZB
 * *************************************************
 */

#endregion

using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using Mibeto.KJPT.Entity;
using System.Data;

namespace Mibeto.KJPT.DAL
{
	/// <summary>
	/// 北京金融业企业财务报表_保险_资产负债表
	/// 接口说明
	/// 1) QuerySB_JRQYCWBB_BXL_ZCFZBByGUID.按照实体进行查询单个对象
	/// 2) QuerySB_JRQYCWBB_BXL_ZCFZBAll.查询所有对象
	/// 3) ScreenSB_JRQYCWBB_BXL_ZCFZB.按实体作为条件筛选
	/// 4) InsertSB_JRQYCWBB_BXL_ZCFZB.按照实体插入数据
	/// 5) UpdateSB_JRQYCWBB_BXL_ZCFZB.按实体按ID更新数据,返回受影响行数
	/// 6) DeleteSB_JRQYCWBB_BXL_ZCFZB.按GUID删除,返回受影响行数
	/// 7) DeleteSB_JRQYCWBB_BXL_ZCFZBByCZWDBH.按照所属文档编号删除,返回受影响行数
	/// </summary>
	public class SB_JRQYCWBB_BXL_ZCFZBDAL : BaseDAL
	{
        /// <summary>
        /// Name dictionary handed to the base class's ExecuteQuery on every select in this class.
        /// It holds eleven entries, each key the same string as its value.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills entityMap once per instance. Dictionary.Add throws on a repeated key, so a name
        /// entered twice here would make construction fail.
        /// </summary>
        public SB_JRQYCWBB_BXL_ZCFZBDAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM1", "BBXMBM1");
            entityMap.Add("BBXMMC1", "BBXMMC1");
            entityMap.Add("QMYE1", "QMYE1");
            entityMap.Add("NCYE1", "NCYE1");
            entityMap.Add("BBXMBM2", "BBXMBM2");
            entityMap.Add("BBXMMC2", "BBXMMC2");
            entityMap.Add("QMYE2", "QMYE2");
            entityMap.Add("NCYE2", "NCYE2");
        }

        /// <summary>
        /// 根据查询条件,返回SB_JRQYCWBB_BXL_ZCFZBEntity
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>SB_JRQYCWBB_BXL_ZCFZBEntity</returns>
        public SB_JRQYCWBB_BXL_ZCFZBEntity QuerySB_JRQYCWBB_BXL_ZCFZBByGUID(string queryGUID)
        {
            try
            {
                // OleDb binds "?" placeholders by position, not by name, so the single parameter
                // below fills the one ZJ placeholder whatever name it is given.
                string sql = "select * from \"SB_JRQYCWBB_BXL_ZCFZB\" where \"ZJ\" = ?";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_JRQYCWBB_BXL_ZCFZBEntity> searchResult = ExecuteQuery<SB_JRQYCWBB_BXL_ZCFZBEntity>(sql, paraList, CommandType.Text, this.entityMap);
                // If several rows share the ZJ value, only the first one returned is used. No
                // match gives null rather than an exception, so callers must test the result for
                // null.
                if (searchResult.Count > 0)
                {
                    return searchResult[0];
                }
                return null;
            }
            catch (Exception ex)
            {
               // Any failure from building or running the query is passed on to the caller;
               // nothing is swallowed here.
               throw ex;
            }
        }

        /// <summary>
        /// 查询所有对象
        /// </summary>
        /// <returns>List：SB_JRQYCWBB_BXL_ZCFZBEntity</returns>
        public List<SB_JRQYCWBB_BXL_ZCFZBEntity> QuerySB_JRQYCWBB_BXL_ZCFZBAll()
        {
            try
            {
                string sql = "select * from \"SB_JRQYCWBB_BXL_ZCFZB\"";

                // Uses the ExecuteQuery overload that takes no parameter list, because this
                // statement has no placeholders.
                List<SB_JRQYCWBB_BXL_ZCFZBEntity> searchResult = ExecuteQuery<SB_JRQYCWBB_BXL_ZCFZBEntity>(sql, CommandType.Text, this.entityMap);
                // An empty table yields null rather than an empty list, so callers that loop over
                // the result must check for null first.
                if (searchResult.Count > 0)
                {
                    return searchResult;
                }
                return null;
            }
            catch (Exception ex)
            {
               throw ex;
            }
        }

        /// <summary>
        /// 按对象属性筛选
        /// </summary>
        /// <param name="entity">SB_JRQYCWBB_BXL_ZCFZBEntity</param>
        /// <returns>List：SB_JRQYCWBB_BXL_ZCFZBEntity</returns>
        public List<SB_JRQYCWBB_BXL_ZCFZBEntity> ScreenSB_JRQYCWBB_BXL_ZCFZB(SB_JRQYCWBB_BXL_ZCFZBEntity entity)
        {
            try
            {
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // "where 1=1" is always true, so each optional filter below can be appended as "
                // and ..." without tracking whether it is the first condition.
                string sql = "select * from \"SB_JRQYCWBB_BXL_ZCFZB\" where 1=1";
                // String filters apply only when the field is neither null nor empty. An empty
                // string means "no filter", so this method cannot select rows by an empty value.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and \"ZJ\" = ?";
                    paraList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and \"CZWDBH\"  = ?";
                    paraList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // CZWDXH and the balance fields are compared with null and, when set, filter by
                // exact equality only.
                if (entity.CZWDXH != null)
                {
                    sql += " and \"CZWDXH\" = ?";
                    paraList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    // The item code and name fields match as substrings: the parameter is wrapped
                    // in '%' by SQL string concatenation (||), so "12" matches "A123" as well as
                    // "12".
                    sql += " and \"BBXMBM1\" like '%'||?||'%'";
                    paraList.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += " and \"BBXMMC1\" like '%'||?||'%'";
                    paraList.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }
                if (entity.QMYE1 != null)
                {
                    sql += " and \"QMYE1\" = ?";
                    paraList.Add(new OleDbParameter("QMYE1", entity.QMYE1));
                }
                if (entity.NCYE1 != null)
                {
                    sql += " and \"NCYE1\" = ?";
                    paraList.Add(new OleDbParameter("NCYE1", entity.NCYE1));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                    sql += " and \"BBXMBM2\" like '%'||?||'%'";
                    paraList.Add(new OleDbParameter("BBXMBM2", entity.BBXMBM2));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sql += " and \"BBXMMC2\" like '%'||?||'%'";
                    paraList.Add(new OleDbParameter("BBXMMC2", entity.BBXMMC2));
                }
                if (entity.QMYE2 != null)
                {
                    sql += " and \"QMYE2\" = ?";
                    paraList.Add(new OleDbParameter("QMYE2", entity.QMYE2));
                }
                if (entity.NCYE2 != null)
                {
                    sql += " and \"NCYE2\" = ?";
                    paraList.Add(new OleDbParameter("NCYE2", entity.NCYE2));
                }

                // Results are always sorted by CZWDXH. For example, an entity with only CZWDBH
                // "D1" and BBXMMC1 "abc" set gives "... where 1=1 and "CZWDBH"  = ? and "BBXMMC1"
                // like '%'||?||'%' order by CZWDXH" with parameters [D1, abc]. An entity with
                // nothing set returns every row.
                sql += " order by CZWDXH";

                // Each "?" was appended in the same branch as its parameter, which keeps paraList
                // in placeholder order as positional binding requires.
                List<SB_JRQYCWBB_BXL_ZCFZBEntity> searchResult = ExecuteQuery<SB_JRQYCWBB_BXL_ZCFZBEntity>(sql, paraList, CommandType.Text, this.entityMap);
                // When no row matches the filters, null is returned instead of an empty list.
                if (searchResult.Count > 0)
                {
                    return searchResult;
                }
                return null;
            }
            catch (Exception ex)
            {
               throw ex;
            }
        }

        /// <summary>
        /// 插入一条数据
        /// </summary>
        /// <param name="entity">SB_JRQYCWBB_BXL_ZCFZBEntity</param>
        /// <returns>插入数据的行数</returns>
        public int InsertSB_JRQYCWBB_BXL_ZCFZB(SB_JRQYCWBB_BXL_ZCFZBEntity entity)
        {
            try
            {
                // The column list and the value list are built in two passes that test the same
                // conditions in the same order. That way the nth column lines up with the nth "?"
                // and the nth parameter, so a new column must be added to both passes at the same
                // position.
                string sql = "insert into \"SB_JRQYCWBB_BXL_ZCFZB\"(";
                // A field that is null or empty is left out of the statement entirely, so that
                // column gets whatever the table gives omitted columns.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "\"CZWDBH\",";
                }
                if (entity.CZWDXH != null)
                {
                    sql += "\"CZWDXH\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    sql += "\"BBXMBM1\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += "\"BBXMMC1\",";
                }
                if (entity.QMYE1 != null)
                {
                    sql += "\"QMYE1\",";
                }
                if (entity.NCYE1 != null)
                {
                    sql += "\"NCYE1\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                    sql += "\"BBXMBM2\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sql += "\"BBXMMC2\",";
                }
                if (entity.QMYE2 != null)
                {
                    sql += "\"QMYE2\",";
                }
                if (entity.NCYE2 != null)
                {
                    sql += "\"NCYE2\",";
                }
                // Drops the trailing comma left after the last column name appended.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";

                List<OleDbParameter> paraList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }
                if (entity.QMYE1 != null)
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("QMYE1", entity.QMYE1));
                }
                if (entity.NCYE1 != null)
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("NCYE1", entity.NCYE1));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("BBXMBM2", entity.BBXMBM2));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("BBXMMC2", entity.BBXMMC2));
                }
                if (entity.QMYE2 != null)
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("QMYE2", entity.QMYE2));
                }
                if (entity.NCYE2 != null)
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("NCYE2", entity.NCYE2));
                }
                // Drops the trailing "?,"'s comma. For example, ZJ "k1" and CZWDXH 3 with
                // everything else empty yield ("ZJ","CZWDXH") values (?,?) with parameters [k1,
                // 3].
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // The returned count is whatever ExecuteCompilation reports for the statement.
                return ExecuteCompilation(sql, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据实体的GUID，更新所有字段
        /// </summary>
        /// <param name="entity">SB_JRQYCWBB_BXL_ZCFZBEntity</param>
        /// <returns>更新的行数</returns>
        public int UpdateSB_JRQYCWBB_BXL_ZCFZB(SB_JRQYCWBB_BXL_ZCFZBEntity entity)
        {
            try
            {
                // Unlike insert, every column except ZJ is written. A null or empty field is sent
                // as DBNull.Value, so the stored value becomes NULL rather than being kept. A
                // caller who wants to change one column must pass a fully loaded entity.
                string sql = "update \"SB_JRQYCWBB_BXL_ZCFZB\" set ";
                List<OleDbParameter> paraList = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "\"CZWDBH\" = ?,";
                    paraList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "\"CZWDBH\" = ?,";
                    paraList.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                // The same set-or-NULL pattern repeats for each column; both branches append an
                // identical clause, so the placeholder count stays fixed at ten plus the key.
                if (entity.CZWDXH != null)
                {
                    sql += "\"CZWDXH\" = ?,";
                    paraList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "\"CZWDXH\" = ?,";
                    paraList.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    sql += "\"BBXMBM1\" = ?,";
                    paraList.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
                }
                else
                {
                    sql += "\"BBXMBM1\" = ?,";
                    paraList.Add(new OleDbParameter("BBXMBM1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += "\"BBXMMC1\" = ?,";
                    paraList.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }
                else
                {
                    sql += "\"BBXMMC1\" = ?,";
                    paraList.Add(new OleDbParameter("BBXMMC1", DBNull.Value));
                }
                if (entity.QMYE1 != null)
                {
                    sql += "\"QMYE1\" = ?,";
                    paraList.Add(new OleDbParameter("QMYE1", entity.QMYE1));
                }
                else
                {
                    sql += "\"QMYE1\" = ?,";
                    paraList.Add(new OleDbParameter("QMYE1", DBNull.Value));
                }
                if (entity.NCYE1 != null)
                {
                    sql += "\"NCYE1\" = ?,";
                    paraList.Add(new OleDbParameter("NCYE1", entity.NCYE1));
                }
                else
                {
                    sql += "\"NCYE1\" = ?,";
                    paraList.Add(new OleDbParameter("NCYE1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                    sql += "\"BBXMBM2\" = ?,";
                    paraList.Add(new OleDbParameter("BBXMBM2", entity.BBXMBM2));
                }
                else
                {
                    sql += "\"BBXMBM2\" = ?,";
                    paraList.Add(new OleDbParameter("BBXMBM2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sql += "\"BBXMMC2\" = ?,";
                    paraList.Add(new OleDbParameter("BBXMMC2", entity.BBXMMC2));
                }
                else
                {
                    sql += "\"BBXMMC2\" = ?,";
                    paraList.Add(new OleDbParameter("BBXMMC2", DBNull.Value));
                }
                if (entity.QMYE2 != null)
                {
                    sql += "\"QMYE2\" = ?,";
                    paraList.Add(new OleDbParameter("QMYE2", entity.QMYE2));
                }
                else
                {
                    sql += "\"QMYE2\" = ?,";
                    paraList.Add(new OleDbParameter("QMYE2", DBNull.Value));
                }
                if (entity.NCYE2 != null)
                {
                    sql += "\"NCYE2\" = ?,";
                    paraList.Add(new OleDbParameter("NCYE2", entity.NCYE2));
                }
                else
                {
                    sql += "\"NCYE2\" = ?,";
                    paraList.Add(new OleDbParameter("NCYE2", DBNull.Value));
                }
                // Removes the comma after the last assignment before the where clause is added.
                sql = sql.Substring(0, sql.Length - 1);
                sql += " where \"ZJ\" = ?";
                // The key parameter goes last because its "?" is the final placeholder in the
                // statement; the name given to it plays no part in positional binding. ZJ never
                // appears among the assignments, so this method cannot change a row's key.
                paraList.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                return ExecuteCompilation(sql, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>删除的行数</returns>
        public int DeleteSB_JRQYCWBB_BXL_ZCFZB(string deleteGUID)
        {
            try
            {
                // Removes the row or rows whose ZJ equals deleteGUID.
                string sql = "delete from \"SB_JRQYCWBB_BXL_ZCFZB\" where \"ZJ\" = ?";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按照文档编号删除
        /// </summary>
        /// <param name="CZWDBH">所属文档编号</param>
        /// <returns>删除的行数</returns>
        public int DeleteSB_JRQYCWBB_BXL_ZCFZBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row carrying the given CZWDBH, so all lines stored under one
                // document number go in a single statement.
                string sql = "delete from SB_JRQYCWBB_BXL_ZCFZB where CZWDBH = ?";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("CZWDBH", CZWDBH));
                return ExecuteCompilation(sql, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	}
}
