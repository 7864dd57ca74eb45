/*
 * Provides data access for the SB_SDSNBA_CZ_QYHB_QYXX table: lookup by key, full listing, filtered
 * search, insert, update and delete, each built as text SQL with positional OleDb parameters and
 * run through the BaseDAL helpers. Queries go through ExecuteQuery with entityMap so result
 * columns can be paired with entity properties; writes go through ExecuteCompilation and return
 * its integer result. ZJ is the key used by lookup, update and delete. Every SQL builder appends
 * each placeholder and its parameter under the same condition and in the same order, because OleDb
 * binds by position.
 */
using Mibeto.KJPT.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;
namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// Each public method builds one statement and makes one BaseDAL call, with no state shared
    /// between calls apart from the entityMap filled in the constructor.
    /// </summary>
    public class SB_SDSNBA_CZ_QYHB_QYXXDAL : BaseDAL
    {
        /// <summary>
        /// 实体类和数据库表的映射关系字典
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造时初始化
        /// </summary>
        public SB_SDSNBA_CZ_QYHB_QYXXDAL()
        {
            //设置映射关系
            entityMap.Add("ZJ", "ZJ");
            // Each entry maps an entity property name to a column name; here every pair is
            // identical, so a renamed column only needs its value changed here.
            entityMap.Add("F_CLBG_ZJ", "F_CLBG_ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BHBNSRSBH", "BHBNSRSBH");
            entityMap.Add("BHBQYMC", "BHBQYMC");
            entityMap.Add("BHBSWJG", "BHBSWJG");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
        }

        /// <summary>
        /// 根据queryGUID查询单个实体
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_SDSNBA_CZ_QYHB_QYXXEntity QuerySB_SDSNBA_CZ_QYHB_QYXXByGUID(string queryGUID)
        {
            // Any exception from ExecuteQuery, or from building the statement, is caught and
            // rethrown, so it reaches the caller.
            try
            {
                //拼装sql
                string sql = @"select * from ""SB_SDSNBA_CZ_QYHB_QYXX"" where ""ZJ"" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<SB_SDSNBA_CZ_QYHB_QYXXEntity> entities = this.ExecuteQuery<SB_SDSNBA_CZ_QYHB_QYXXEntity>(sql, parameters, CommandType.Text, entityMap);
                // Only the first row is returned, so if ZJ were duplicated, the other matching
                // rows would be dropped silently.
                if (entities.Count > 0)
                {
                    return entities[0];
                }
                else
                {
                    // A missing key gives null rather than an exception, so callers must check for
                    // null.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        ///查询所有数据
        /// </summary>
        /// <returns></returns>
        public List<SB_SDSNBA_CZ_QYHB_QYXXEntity> QuerySB_SDSNBA_CZ_QYHB_QYXXAll()
        {
            try
            {
                //拼装sql
                string sql = @"select * from ""SB_SDSNBA_CZ_QYHB_QYXX""";
                // This overload takes no parameter list, because the statement has no
                // placeholders.
                List<SB_SDSNBA_CZ_QYHB_QYXXEntity> entities = this.ExecuteQuery<SB_SDSNBA_CZ_QYHB_QYXXEntity>(sql, CommandType.Text, entityMap);
                if (entities.Count > 0)
                {
                    return entities;
                }
                else
                {
                    // An empty table gives null, not an empty list, so callers must check for null
                    // before iterating.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 筛选数据列表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA_CZ_QYHB_QYXXEntity> ScreenSB_SDSNBA_CZ_QYHB_QYXX(SB_SDSNBA_CZ_QYHB_QYXXEntity entity)
        {
            try
            {
                //拼装sql
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // "where 1=1" is always true, so every filter below can start with " and" whether
                // or not an earlier filter was added; with no filters set, every row is returned.
                string sql = @"select * from ""SB_SDSNBA_CZ_QYHB_QYXX"" where 1=1";
                // String filters are skipped when null or empty, so an empty string can never be
                // used to search for blank values.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += @" and ""ZJ"" = ?";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!String.IsNullOrEmpty(entity.F_CLBG_ZJ))
                {
                    sql += @" and ""F_CLBG_ZJ""= ?";
                    parameters.Add(new OleDbParameter("F_CLBG_ZJ", entity.F_CLBG_ZJ));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += @" and ""CZWDBH""  = ?";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is compared only against null, not against an empty value, so any
                // non-null value adds the filter.
                if (entity.CZWDXH != null)
                {
                    sql += @" and ""CZWDXH"" = ?";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.BHBNSRSBH))
                {
                    // These four text columns use substring matching: "||" concatenates the bound
                    // value between two "%" wildcards, so a value of "AB" becomes '%AB%' and
                    // matches any value containing AB.
                    sql += @" and ""BHBNSRSBH"" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BHBNSRSBH", entity.BHBNSRSBH));
                }
                if (!String.IsNullOrEmpty(entity.BHBQYMC))
                {
                    sql += @" and ""BHBQYMC"" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BHBQYMC", entity.BHBQYMC));
                }
                if (!String.IsNullOrEmpty(entity.BHBSWJG))
                {
                    sql += @" and ""BHBSWJG"" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BHBSWJG", entity.BHBSWJG));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sql += @" and ""GXR"" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("GXR", entity.GXR));
                }
                // A default DateTime counts as unset here, just like null, so an entity whose GXSJ
                // was never assigned adds no date filter.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    sql += @" and ""GXSJ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // The date is bound as text in the pattern yyyy-MM-dd HH:mm:ss, which matches
                    // the to_date mask above field for field; the match is an exact equality down
                    // to the second.
                    parameters.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }

                // The parameter list has one entry for each placeholder appended above, in the
                // same order.
                List<SB_SDSNBA_CZ_QYHB_QYXXEntity> entities = this.ExecuteQuery<SB_SDSNBA_CZ_QYHB_QYXXEntity>(sql, parameters, CommandType.Text, entityMap);
                if (entities.Count > 0)
                {
                    return entities;
                }
                else
                {
                    // No match gives null, not an empty list.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入实体到数据库
        /// </summary>
        /// <param name="entity">实体类</param>
        /// <returns>0：失败  1：成功</returns>
        public int InsertSB_SDSNBA_CZ_QYHB_QYXX(SB_SDSNBA_CZ_QYHB_QYXXEntity entity)
        {
            try
            {
                //拼装sql
                string sql = @"insert into ""SB_SDSNBA_CZ_QYHB_QYXX""(";
                // Only non-empty fields become columns, so columns left out of the statement get
                // whatever the database supplies for them.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += @"""ZJ"",";
                }
                if (!String.IsNullOrEmpty(entity.F_CLBG_ZJ))
                {
                    sql += @"""F_CLBG_ZJ"",";
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += @"""CZWDBH"",";
                }
                if (entity.CZWDXH != null)
                {
                    sql += @"""CZWDXH"",";
                }
                if (!String.IsNullOrEmpty(entity.BHBNSRSBH))
                {
                    sql += @"""BHBNSRSBH"",";
                }
                if (!String.IsNullOrEmpty(entity.BHBQYMC))
                {
                    sql += @"""BHBQYMC"",";
                }
                if (!String.IsNullOrEmpty(entity.BHBSWJG))
                {
                    sql += @"""BHBSWJG"",";
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sql += @"""GXR"",";
                }
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    sql += @"""GXSJ"",";
                }
                // Each column name was appended with a trailing comma; this removes the last one.
                // For example, with only ZJ and GXR set, the text becomes insert into
                // "SB_SDSNBA_CZ_QYHB_QYXX"("ZJ","GXR".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The conditions here repeat those of the column list exactly and in the same
                // order, so the n-th "?" lines up with the n-th column. Changing one list without
                // the other misaligns the values.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += @"?,";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!String.IsNullOrEmpty(entity.F_CLBG_ZJ))
                {
                    sql += @"?,";
                    parameters.Add(new OleDbParameter("F_CLBG_ZJ", entity.F_CLBG_ZJ));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += @"?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += @"?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.BHBNSRSBH))
                {
                    sql += @"?,";
                    parameters.Add(new OleDbParameter("BHBNSRSBH", entity.BHBNSRSBH));
                }
                if (!String.IsNullOrEmpty(entity.BHBQYMC))
                {
                    sql += @"?,";
                    parameters.Add(new OleDbParameter("BHBQYMC", entity.BHBQYMC));
                }
                if (!String.IsNullOrEmpty(entity.BHBSWJG))
                {
                    sql += @"?,";
                    parameters.Add(new OleDbParameter("BHBSWJG", entity.BHBSWJG));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sql += @"?,";
                    parameters.Add(new OleDbParameter("GXR", entity.GXR));
                }
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    // Unlike the filter method, this binds the DateTime value itself, not a
                    // formatted string, as the argument to to_date.
                    sql += @"to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                // This removes the trailing comma of the last placeholder, completing for example
                // values (?,?) for the two-column case above.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // The value returned by ExecuteCompilation is passed straight back to the caller.
                return this.ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据实体修改数据
        /// </summary>
        /// <param name="entity">实体类</param>
        /// <returns>0：失败  1：成功</returns>
        public int UpdateSB_SDSNBA_CZ_QYHB_QYXX(SB_SDSNBA_CZ_QYHB_QYXXEntity entity)
        {
            try
            {
                //拼装sql
                string sql = @"update ""SB_SDSNBA_CZ_QYHB_QYXX"" set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Every non-key column is always written: an empty or null property is stored as
                // DBNull. An update therefore replaces the whole row, and callers must pass a
                // fully populated entity or they will clear columns.
                if (!String.IsNullOrEmpty(entity.F_CLBG_ZJ))
                {
                    sql += @"""F_CLBG_ZJ"" = ?,";
                    parameters.Add(new OleDbParameter("F_CLBG_ZJ", entity.F_CLBG_ZJ));
                }
                else
                {
                    sql += @"""F_CLBG_ZJ"" = ?,";
                    parameters.Add(new OleDbParameter("F_CLBG_ZJ", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += @"""CZWDBH"" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += @"""CZWDBH"" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    sql += @"""CZWDXH"" = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += @"""CZWDXH"" = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BHBNSRSBH))
                {
                    sql += @"""BHBNSRSBH"" = ?,";
                    parameters.Add(new OleDbParameter("BHBNSRSBH", entity.BHBNSRSBH));
                }
                else
                {
                    sql += @"""BHBNSRSBH"" = ?,";
                    parameters.Add(new OleDbParameter("BHBNSRSBH", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BHBQYMC))
                {
                    sql += @"""BHBQYMC"" = ?,";
                    parameters.Add(new OleDbParameter("BHBQYMC", entity.BHBQYMC));
                }
                else
                {
                    sql += @"""BHBQYMC"" = ?,";
                    parameters.Add(new OleDbParameter("BHBQYMC", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BHBSWJG))
                {
                    sql += @"""BHBSWJG"" = ?,";
                    parameters.Add(new OleDbParameter("BHBSWJG", entity.BHBSWJG));
                }
                else
                {
                    sql += @"""BHBSWJG"" = ?,";
                    parameters.Add(new OleDbParameter("BHBSWJG", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sql += @"""GXR"" = ?,";
                    parameters.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    sql += @"""GXR"" = ?,";
                    parameters.Add(new OleDbParameter("GXR", DBNull.Value));
                }
                // A default DateTime is treated like null, so GXSJ is set to DBNull through
                // to_date when it was never assigned.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    sql += @"""GXSJ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += @"""GXSJ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }
                // Every branch above ends in a comma, so exactly one trailing comma is always
                // present to remove.
                sql = sql.Substring(0, sql.Length - 1);
                // The key placeholder comes last in the text, so its parameter must be added last;
                // its quoted name does not matter, because binding is by position.
                sql += @" where ""ZJ"" = ?";
                parameters.Add(new OleDbParameter(@"""ZJ""", entity.ZJ));

                // The value returned by ExecuteCompilation is passed straight back; a ZJ that
                // matches no row is not raised as an error here.
                return this.ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据GUID删除数据库数据
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns></returns>
        public int DeleteSB_SDSNBA_CZ_QYHB_QYXX(string deleteGUID)
        {
            try
            {
                //拼装sql
                string sql = @"delete from ""SB_SDSNBA_CZ_QYHB_QYXX"" where ""ZJ"" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                // The value returned by ExecuteCompilation is passed straight back, and any
                // exception is rethrown to the caller by the catch below.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
