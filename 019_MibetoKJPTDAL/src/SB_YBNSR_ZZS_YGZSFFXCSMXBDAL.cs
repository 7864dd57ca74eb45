/*
 * Reads, filters, inserts, updates and deletes rows of the SB_YBNSR_ZZS_YGZSFFXCSMXB table through
 * OleDb. Each method builds SQL text with positional ? placeholders and passes it, with a matching
 * parameter list, to ExecuteQuery or ExecuteCompilation inherited from BaseDAL. Read methods also
 * pass the shared entityMap so result columns can be paired with entity properties. Insert and
 * filter include only populated fields, while update writes every non-key column and finds the row
 * by ZJ. Because OleDb binds ? by position, each SQL fragment and its parameter must be added in
 * the same order, and the query methods return null rather than an empty list when nothing
 * matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 一般纳税人增值税月销售表附表 DAL操作类
    /// </summary>
    public class SB_YBNSR_ZZS_YGZSFFXCSMXBDAL : BaseDAL
    {
        /// <summary>
        /// 序列化结果集内属性对应表
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills entityMap before any method of the instance can run, so every query sees the
        /// complete map. Each DAL object builds its own copy of this dictionary rather than sharing
        /// one.
        /// </summary>
        public SB_YBNSR_ZZS_YGZSFFXCSMXBDAL()
        {
            // Each column name maps to the identical name, and the 23 entries mirror the 23
            // columns handled by the filter and insert builders below. Dictionary.Add throws
            // ArgumentException on a repeated key, so listing a column twice would make the
            // constructor itself fail.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("YSXMMC", "YSXMMC");
            entityMap.Add("YSXMDM", "YSXMDM");
            entityMap.Add("ZZSSLHZSL", "ZZSSLHZSL");
            entityMap.Add("YYSSL", "YYSSL");
            entityMap.Add("ZZS_BHSXSE", "ZZS_BHSXSE");
            entityMap.Add("ZZS_XXSE", "ZZS_XXSE");
            entityMap.Add("ZZS_JSHJ", "ZZS_JSHJ");
            entityMap.Add("ZZS_FWBDC", "ZZS_FWBDC");
            entityMap.Add("ZZS_KCH_HSXSE", "ZZS_KCH_HSXSE");
            entityMap.Add("ZZS_KCH_XXSE", "ZZS_KCH_XXSE");
            entityMap.Add("ZZS_ZZSYNSE", "ZZS_ZZSYNSE");
            entityMap.Add("YYS_QCYE", "YYS_QCYE");
            entityMap.Add("YYS_BQFSE", "YYS_BQFSE");
            entityMap.Add("YYS_BQYKCJE", "YYS_BQYKCJE");
            entityMap.Add("YYS_BQSJKCJE", "YYS_BQSJKCJE");
            entityMap.Add("YYS_BQYE", "YYS_BQYE");
            entityMap.Add("YYS_YSYYE", "YYS_YSYYE");
            entityMap.Add("YYS_YYSYNSE", "YYS_YYSYNSE");

        }

        /// <summary>
        /// 根据指定的查询GUID查询一般纳税人增值税月销售表附表实体
        /// </summary>
        /// <param name="queryGUID">查询GUID</param>
        /// <returns>一般纳税人增值税月销售表附表实体</returns>
        public SB_YBNSR_ZZS_YGZSFFXCSMXBEntity QuerySB_YBNSR_ZZS_YGZSFFXCSMXBByGUID(string queryGUID)
        {
            try
            {
                // Matches the argument by equality against ZJ. The table and column names are
                // double-quoted, so they are sent to the database with exactly this case.
                string sql = @"select * from ""SB_YBNSR_ZZS_YGZSFFXCSMXB"" where ""ZJ"" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // For text commands OleDb ignores the name "QueryGUID" and binds by position, so
                // this single parameter fills the single ? in the statement above.
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> list = ExecuteQuery<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity>(sql, parameters, CommandType.Text, entityMap);
                // Only the first row is returned, so if several rows share the same ZJ the others
                // are dropped. With no match the method returns null instead of throwing, and
                // callers must test for null before using the result.
                if (list.Count > 0)
                {
                    return list[0];
                }
                return null;
            }
            catch (Exception e)
            {
                // Any failure, including one raised inside ExecuteQuery, reaches the caller
                // through this rethrow; nothing is logged or recovered here.
                throw e;
            }
        }

        /// <summary>
        /// 查询一般纳税人增值税月销售表附表所有记录
        /// </summary>
        /// <returns>一般纳税人增值税月销售表附表实体</returns>
        public List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> QuerySB_YBNSR_ZZS_YGZSFFXCSMXBAll()
        {
            try
            {
                // There is no WHERE clause and no paging, so every row of the table is
                // materialised into one list in a single call.
                string sql = @"select * from ""SB_YBNSR_ZZS_YGZSFFXCSMXB""";
                List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> list = ExecuteQuery<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity>(sql, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list;
                }
                // An empty table yields null, not an empty list, so a caller that iterates the
                // result directly must check for null first.
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据指定的实体对象查询一般纳税人增值税月销售表附表
        /// </summary>
        /// <param name="entity">一般纳税人增值税月销售表附表实体</param>
        /// <returns>满足条件的一般纳税人增值税月销售表附表实体</returns>
        public List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> ScreenSB_YBNSR_ZZS_YGZSFFXCSMXB(SB_YBNSR_ZZS_YGZSFFXCSMXBEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The constant 1=1 condition lets every optional filter be appended the same way,
                // as " and ...", without tracking which is first. If no field is populated, the
                // query returns every row, like QuerySB_YBNSR_ZZS_YGZSFFXCSMXBAll.
                string sql = @"select * from ""SB_YBNSR_ZZS_YGZSFFXCSMXB"" where 1=1";
                // String fields add a condition only when non-empty, so an empty string never
                // filters. If the entity itself is null, this first access throws, and the catch
                // passes the exception on.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += @" and ""ZJ"" = ?";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += @" and ""CZWDBH"" = ?";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // Non-string fields are tested only against null, so any value the caller has
                // assigned turns into an exact-match condition.
                if (entity.CZWDXH != null)
                {
                    sql += @" and ""CZWDXH"" = ?";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += @" and ""BBXMBM""  = ?";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    // BBXMMC, YSXMMC and YSXMDM use a contains match built with the ||
                    // concatenation operator, while every other field uses equality. For example,
                    // the value "ab" becomes the pattern '%ab%' and matches "xaby". Any % or _
                    // inside the value also acts as a LIKE wildcard.
                    sql += @" and ""BBXMMC"" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.YSXMMC))
                {
                    sql += @" and ""YSXMMC"" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("YSXMMC", entity.YSXMMC));
                }
                if (!string.IsNullOrEmpty(entity.YSXMDM))
                {
                    sql += @" and ""YSXMDM"" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("YSXMDM", entity.YSXMDM));
                }
                // As with the other non-string fields, a non-null value adds an equality test and
                // its parameter in the same step, which keeps the placeholders and parameters in
                // the same order.
                if (entity.ZZSSLHZSL != null)
                {
                    sql += @" and ""ZZSSLHZSL"" = ?";
                    parameters.Add(new OleDbParameter("ZZSSLHZSL", entity.ZZSSLHZSL));
                }
                if (entity.YYSSL != null)
                {
                    sql += @" and ""YYSSL"" = ?";
                    parameters.Add(new OleDbParameter("YYSSL", entity.YYSSL));
                }
                if (entity.ZZS_BHSXSE != null)
                {
                    sql += @" and ""ZZS_BHSXSE"" = ?";
                    parameters.Add(new OleDbParameter("ZZS_BHSXSE", entity.ZZS_BHSXSE));
                }
                if (entity.ZZS_XXSE != null)
                {
                    sql += @" and ""ZZS_XXSE"" = ?";
                    parameters.Add(new OleDbParameter("ZZS_XXSE", entity.ZZS_XXSE));
                }
                if (entity.ZZS_JSHJ != null)
                {
                    sql += @" and ""ZZS_JSHJ"" = ?";
                    parameters.Add(new OleDbParameter("ZZS_JSHJ", entity.ZZS_JSHJ));
                }
                if (entity.ZZS_FWBDC != null)
                {
                    sql += @" and ""ZZS_FWBDC"" = ?";
                    parameters.Add(new OleDbParameter("ZZS_FWBDC", entity.ZZS_FWBDC));
                }
                if (entity.ZZS_KCH_HSXSE != null)
                {
                    sql += @" and ""ZZS_KCH_HSXSE"" = ?";
                    parameters.Add(new OleDbParameter("ZZS_KCH_HSXSE", entity.ZZS_KCH_HSXSE));
                }
                if (entity.ZZS_KCH_XXSE != null)
                {
                    sql += @" and ""ZZS_KCH_XXSE"" = ?";
                    parameters.Add(new OleDbParameter("ZZS_KCH_XXSE", entity.ZZS_KCH_XXSE));
                }
                if (entity.ZZS_ZZSYNSE != null)
                {
                    sql += @" and ""ZZS_ZZSYNSE"" = ?";
                    parameters.Add(new OleDbParameter("ZZS_ZZSYNSE", entity.ZZS_ZZSYNSE));
                }
                if (entity.YYS_QCYE != null)
                {
                    sql += @" and ""YYS_QCYE"" = ?";
                    parameters.Add(new OleDbParameter("YYS_QCYE", entity.YYS_QCYE));
                }
                if (entity.YYS_BQFSE != null)
                {
                    sql += @" and ""YYS_BQFSE"" = ?";
                    parameters.Add(new OleDbParameter("YYS_BQFSE", entity.YYS_BQFSE));
                }
                if (entity.YYS_BQYKCJE != null)
                {
                    sql += @" and ""YYS_BQYKCJE"" = ?";
                    parameters.Add(new OleDbParameter("YYS_BQYKCJE", entity.YYS_BQYKCJE));
                }
                if (entity.YYS_BQSJKCJE != null)
                {
                    sql += @" and ""YYS_BQSJKCJE"" = ?";
                    parameters.Add(new OleDbParameter("YYS_BQSJKCJE", entity.YYS_BQSJKCJE));
                }
                if (entity.YYS_BQYE != null)
                {
                    sql += @" and ""YYS_BQYE"" = ?";
                    parameters.Add(new OleDbParameter("YYS_BQYE", entity.YYS_BQYE));
                }
                if (entity.YYS_YSYYE != null)
                {
                    sql += @" and ""YYS_YSYYE"" = ?";
                    parameters.Add(new OleDbParameter("YYS_YSYYE", entity.YYS_YSYYE));
                }
                if (entity.YYS_YYSYNSE != null)
                {
                    sql += @" and ""YYS_YYSYNSE"" = ?";
                    parameters.Add(new OleDbParameter("YYS_YYSYNSE", entity.YYS_YYSYNSE));
                }
                // Suppose only CZWDBH = "A" and YSXMMC = "b" are set. The text becomes ...where
                // 1=1 and "CZWDBH" = ? and "YSXMMC" like '%'||?||'%' and the parameters are [A, b]
                // in that order. The order matters because OleDb matches them to the placeholders
                // by position.
                List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> list = ExecuteQuery<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity>(sql, parameters, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list;
                }
                // No matching rows gives null, the same convention as the other two query methods.
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// 保存一般纳税人增值税月销售表附表
        /// </summary>
        /// <param name="entity">一般纳税人增值税月销售表附表实体</param>
        /// <returns>成功返回1，失败返回0</returns>
        public int InsertSB_YBNSR_ZZS_YGZSFFXCSMXB(SB_YBNSR_ZZS_YGZSFFXCSMXBEntity entity)
        {
            try
            {
                // The column list and the value list are built in two separate passes that must
                // test the same conditions in the same order. If a field is added to one pass but
                // not the other, the number of columns and the number of placeholders will no
                // longer match.
                string sql = @"insert into ""SB_YBNSR_ZZS_YGZSFFXCSMXB""(";
                // A string counts as present only when non-empty, and any other field only when
                // non-null. Absent fields are left out of the statement entirely, so the database
                // decides what those columns receive. ZJ is inserted only if the caller has filled
                // it; nothing here generates a key.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += @"""ZJ"",";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += @"""CZWDBH"",";
                }
                if (entity.CZWDXH != null)
                {
                    sql += @"""CZWDXH"",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += @"""BBXMBM"",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += @"""BBXMMC"",";
                }
                if (!string.IsNullOrEmpty(entity.YSXMMC))
                {
                    sql += @"""YSXMMC"",";
                }
                if (!string.IsNullOrEmpty(entity.YSXMDM))
                {
                    sql += @"""YSXMDM"",";
                }
                if (entity.ZZSSLHZSL != null)
                {
                    sql += @"""ZZSSLHZSL"",";
                }
                if (entity.YYSSL != null)
                {
                    sql += @"""YYSSL"",";
                }
                if (entity.ZZS_BHSXSE != null)
                {
                    sql += @"""ZZS_BHSXSE"",";
                }
                if (entity.ZZS_XXSE != null)
                {
                    sql += @"""ZZS_XXSE"",";
                }
                if (entity.ZZS_JSHJ != null)
                {
                    sql += @"""ZZS_JSHJ"",";
                }
                if (entity.ZZS_FWBDC != null)
                {
                    sql += @"""ZZS_FWBDC"",";
                }
                if (entity.ZZS_KCH_HSXSE != null)
                {
                    sql += @"""ZZS_KCH_HSXSE"",";
                }
                if (entity.ZZS_KCH_XXSE != null)
                {
                    sql += @"""ZZS_KCH_XXSE"",";
                }
                if (entity.ZZS_ZZSYNSE != null)
                {
                    sql += @"""ZZS_ZZSYNSE"",";
                }
                if (entity.YYS_QCYE != null)
                {
                    sql += @"""YYS_QCYE"",";
                }
                if (entity.YYS_BQFSE != null)
                {
                    sql += @"""YYS_BQFSE"",";
                }
                if (entity.YYS_BQYKCJE != null)
                {
                    sql += @"""YYS_BQYKCJE"",";
                }
                if (entity.YYS_BQSJKCJE != null)
                {
                    sql += @"""YYS_BQSJKCJE"",";
                }
                if (entity.YYS_BQYE != null)
                {
                    sql += @"""YYS_BQYE"",";
                }
                if (entity.YYS_YSYYE != null)
                {
                    sql += @"""YYS_YSYYE"",";
                }
                if (entity.YYS_YYSYNSE != null)
                {
                    sql += @"""YYS_YYSYNSE"",";
                }
                // Each appended column ends with a comma, and this step drops the last character.
                // For example, with only ZJ set, ...("ZJ", becomes ...("ZJ". It requires at least
                // one populated field.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // Parameters are collected only in this second pass, one per ? and in the same
                // field order as the column pass. That ordering is what keeps each value aligned
                // with its column.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // This condition is identical to the one in the column pass, so ZJ gets a
                // placeholder exactly when it got a column name.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.YSXMMC))
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("YSXMMC", entity.YSXMMC));
                }
                if (!string.IsNullOrEmpty(entity.YSXMDM))
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("YSXMDM", entity.YSXMDM));
                }
                if (entity.ZZSSLHZSL != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("ZZSSLHZSL", entity.ZZSSLHZSL));
                }
                if (entity.YYSSL != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("YYSSL", entity.YYSSL));
                }
                if (entity.ZZS_BHSXSE != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("ZZS_BHSXSE", entity.ZZS_BHSXSE));
                }
                if (entity.ZZS_XXSE != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("ZZS_XXSE", entity.ZZS_XXSE));
                }
                if (entity.ZZS_JSHJ != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("ZZS_JSHJ", entity.ZZS_JSHJ));
                }
                if (entity.ZZS_FWBDC != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("ZZS_FWBDC", entity.ZZS_FWBDC));
                }
                if (entity.ZZS_KCH_HSXSE != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("ZZS_KCH_HSXSE", entity.ZZS_KCH_HSXSE));
                }
                if (entity.ZZS_KCH_XXSE != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("ZZS_KCH_XXSE", entity.ZZS_KCH_XXSE));
                }
                if (entity.ZZS_ZZSYNSE != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("ZZS_ZZSYNSE", entity.ZZS_ZZSYNSE));
                }
                if (entity.YYS_QCYE != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("YYS_QCYE", entity.YYS_QCYE));
                }
                if (entity.YYS_BQFSE != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("YYS_BQFSE", entity.YYS_BQFSE));
                }
                if (entity.YYS_BQYKCJE != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("YYS_BQYKCJE", entity.YYS_BQYKCJE));
                }
                if (entity.YYS_BQSJKCJE != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("YYS_BQSJKCJE", entity.YYS_BQSJKCJE));
                }
                if (entity.YYS_BQYE != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("YYS_BQYE", entity.YYS_BQYE));
                }
                if (entity.YYS_YSYYE != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("YYS_YSYYE", entity.YYS_YSYYE));
                }
                if (entity.YYS_YYSYNSE != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("YYS_YYSYNSE", entity.YYS_YYSYNSE));
                }
                // The same trailing-comma trim as for the column list. For example, two populated
                // fields produce "?,?,", which becomes "?,?" before the closing parenthesis is
                // appended.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // The int returned by ExecuteCompilation is passed back as is; this method does
                // not inspect or translate it.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改指定的一般纳税人增值税月销售表附表
        /// </summary>
        /// <param name="entity">一般纳税人增值税月销售表附表实体</param>
        /// <returns>成功返回1，失败返回0</returns>
        public int UpdateSB_YBNSR_ZZS_YGZSFFXCSMXB(SB_YBNSR_ZZS_YGZSFFXCSMXBEntity entity)
        {
            try
            {
                // Unlike insert, this update sets all 22 non-key columns on every call, so the
                // entity must carry the full row. A field left null or empty is written as DBNull
                // and overwrites whatever the row held before.
                string sql = @"update ""SB_YBNSR_ZZS_YGZSFFXCSMXB"" set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The string emptiness test is the same one insert and filter use, but here an
                // empty string is stored as NULL rather than skipped.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += @"""CZWDBH"" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // Both branches append the same SET fragment and differ only in the value
                    // bound to it. As a result, the statement always has 22 SET placeholders plus
                    // one for the key, whichever fields are filled.
                    sql += @"""CZWDBH"" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                // For non-string fields, only null is turned into DBNull; any other value is sent
                // unchanged.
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
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += @"""BBXMBM"" = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += @"""BBXMBM"" = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += @"""BBXMMC"" = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += @"""BBXMMC"" = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YSXMMC))
                {
                    sql += @"""YSXMMC"" = ?,";
                    parameters.Add(new OleDbParameter("YSXMMC", entity.YSXMMC));
                }
                else
                {
                    sql += @"""YSXMMC"" = ?,";
                    parameters.Add(new OleDbParameter("YSXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YSXMDM))
                {
                    sql += @"""YSXMDM"" = ?,";
                    parameters.Add(new OleDbParameter("YSXMDM", entity.YSXMDM));
                }
                else
                {
                    sql += @"""YSXMDM"" = ?,";
                    parameters.Add(new OleDbParameter("YSXMDM", DBNull.Value));
                }
                if (entity.ZZSSLHZSL != null)
                {
                    sql += @"""ZZSSLHZSL"" = ?,";
                    parameters.Add(new OleDbParameter("ZZSSLHZSL", entity.ZZSSLHZSL));
                }
                else
                {
                    sql += @"""ZZSSLHZSL"" = ?,";
                    parameters.Add(new OleDbParameter("ZZSSLHZSL", DBNull.Value));
                }
                if (entity.YYSSL != null)
                {
                    sql += @"""YYSSL"" = ?,";
                    parameters.Add(new OleDbParameter("YYSSL", entity.YYSSL));
                }
                else
                {
                    sql += @"""YYSSL"" = ?,";
                    parameters.Add(new OleDbParameter("YYSSL", DBNull.Value));
                }
                if (entity.ZZS_BHSXSE != null)
                {
                    sql += @"""ZZS_BHSXSE"" = ?,";
                    parameters.Add(new OleDbParameter("ZZS_BHSXSE", entity.ZZS_BHSXSE));
                }
                else
                {
                    sql += @"""ZZS_BHSXSE"" = ?,";
                    parameters.Add(new OleDbParameter("ZZS_BHSXSE", DBNull.Value));
                }
                if (entity.ZZS_XXSE != null)
                {
                    sql += @"""ZZS_XXSE"" = ?,";
                    parameters.Add(new OleDbParameter("ZZS_XXSE", entity.ZZS_XXSE));
                }
                else
                {
                    sql += @"""ZZS_XXSE"" = ?,";
                    parameters.Add(new OleDbParameter("ZZS_XXSE", DBNull.Value));
                }
                if (entity.ZZS_JSHJ != null)
                {
                    sql += @"""ZZS_JSHJ"" = ?,";
                    parameters.Add(new OleDbParameter("ZZS_JSHJ", entity.ZZS_JSHJ));
                }
                else
                {
                    sql += @"""ZZS_JSHJ"" = ?,";
                    parameters.Add(new OleDbParameter("ZZS_JSHJ", DBNull.Value));
                }
                if (entity.ZZS_FWBDC != null)
                {
                    sql += @"""ZZS_FWBDC"" = ?,";
                    parameters.Add(new OleDbParameter("ZZS_FWBDC", entity.ZZS_FWBDC));
                }
                else
                {
                    sql += @"""ZZS_FWBDC"" = ?,";
                    parameters.Add(new OleDbParameter("ZZS_FWBDC", DBNull.Value));
                }
                if (entity.ZZS_KCH_HSXSE != null)
                {
                    sql += @"""ZZS_KCH_HSXSE"" = ?,";
                    parameters.Add(new OleDbParameter("ZZS_KCH_HSXSE", entity.ZZS_KCH_HSXSE));
                }
                else
                {
                    sql += @"""ZZS_KCH_HSXSE"" = ?,";
                    parameters.Add(new OleDbParameter("ZZS_KCH_HSXSE", DBNull.Value));
                }
                if (entity.ZZS_KCH_XXSE != null)
                {
                    sql += @"""ZZS_KCH_XXSE"" = ?,";
                    parameters.Add(new OleDbParameter("ZZS_KCH_XXSE", entity.ZZS_KCH_XXSE));
                }
                else
                {
                    sql += @"""ZZS_KCH_XXSE"" = ?,";
                    parameters.Add(new OleDbParameter("ZZS_KCH_XXSE", DBNull.Value));
                }
                if (entity.ZZS_ZZSYNSE != null)
                {
                    sql += @"""ZZS_ZZSYNSE"" = ?,";
                    parameters.Add(new OleDbParameter("ZZS_ZZSYNSE", entity.ZZS_ZZSYNSE));
                }
                else
                {
                    sql += @"""ZZS_ZZSYNSE"" = ?,";
                    parameters.Add(new OleDbParameter("ZZS_ZZSYNSE", DBNull.Value));
                }
                if (entity.YYS_QCYE != null)
                {
                    sql += @"""YYS_QCYE"" = ?,";
                    parameters.Add(new OleDbParameter("YYS_QCYE", entity.YYS_QCYE));
                }
                else
                {
                    sql += @"""YYS_QCYE"" = ?,";
                    parameters.Add(new OleDbParameter("YYS_QCYE", DBNull.Value));
                }
                if (entity.YYS_BQFSE != null)
                {
                    sql += @"""YYS_BQFSE"" = ?,";
                    parameters.Add(new OleDbParameter("YYS_BQFSE", entity.YYS_BQFSE));
                }
                else
                {
                    sql += @"""YYS_BQFSE"" = ?,";
                    parameters.Add(new OleDbParameter("YYS_BQFSE", DBNull.Value));
                }
                if (entity.YYS_BQYKCJE != null)
                {
                    sql += @"""YYS_BQYKCJE"" = ?,";
                    parameters.Add(new OleDbParameter("YYS_BQYKCJE", entity.YYS_BQYKCJE));
                }
                else
                {
                    sql += @"""YYS_BQYKCJE"" = ?,";
                    parameters.Add(new OleDbParameter("YYS_BQYKCJE", DBNull.Value));
                }
                if (entity.YYS_BQSJKCJE != null)
                {
                    sql += @"""YYS_BQSJKCJE"" = ?,";
                    parameters.Add(new OleDbParameter("YYS_BQSJKCJE", entity.YYS_BQSJKCJE));
                }
                else
                {
                    sql += @"""YYS_BQSJKCJE"" = ?,";
                    parameters.Add(new OleDbParameter("YYS_BQSJKCJE", DBNull.Value));
                }
                if (entity.YYS_BQYE != null)
                {
                    sql += @"""YYS_BQYE"" = ?,";
                    parameters.Add(new OleDbParameter("YYS_BQYE", entity.YYS_BQYE));
                }
                else
                {
                    sql += @"""YYS_BQYE"" = ?,";
                    parameters.Add(new OleDbParameter("YYS_BQYE", DBNull.Value));
                }
                if (entity.YYS_YSYYE != null)
                {
                    sql += @"""YYS_YSYYE"" = ?,";
                    parameters.Add(new OleDbParameter("YYS_YSYYE", entity.YYS_YSYYE));
                }
                else
                {
                    sql += @"""YYS_YSYYE"" = ?,";
                    parameters.Add(new OleDbParameter("YYS_YSYYE", DBNull.Value));
                }
                if (entity.YYS_YYSYNSE != null)
                {
                    sql += @"""YYS_YYSYNSE"" = ?,";
                    parameters.Add(new OleDbParameter("YYS_YYSYNSE", entity.YYS_YYSYNSE));
                }
                else
                {
                    sql += @"""YYS_YYSYNSE"" = ?,";
                    parameters.Add(new OleDbParameter("YYS_YYSYNSE", DBNull.Value));
                }
                // Removes the comma after the last SET item. Because YYS_YYSYNSE is always
                // appended just above, the removed character is always that comma.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ never appears in the SET list, so this method cannot change a row's key; ZJ
                // only selects which rows receive the new values.
                sql += @" where ""ZJ"" = ?";
                // The key parameter is added after all 22 SET parameters because its ? comes last
                // in the text. Since OleDb binds by position, the quoted name given here plays no
                // part in the matching.
                parameters.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                // If no row has this ZJ, the WHERE clause matches nothing and no data changes. The
                // value from ExecuteCompilation is returned without being checked.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// 根据GUID删除一般纳税人增值税月销售表附表
        /// </summary>
        /// <param name="deleteGUID">删除GUID</param>
        /// <returns>成功返回1，失败返回0</returns>
        public int DeleteSB_YBNSR_ZZS_YGZSFFXCSMXB(string deleteGUID)
        {
            try
            {
                // Deletes by equality on ZJ, the same column the GUID query reads by, so a ZJ
                // taken from a query result can be passed straight here.
                string sql = @"delete from ""SB_YBNSR_ZZS_YGZSFFXCSMXB"" where ""ZJ"" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception e)
            {
                // As in the other methods, the exception is rethrown to the caller without any
                // cleanup or logging.
                throw e;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除一般纳税人增值税月销售表附表
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_YGZSFFXCSMXBByCZWDBH(string CZWDBH)
        {
            try
            {
                // This matches on CZWDBH instead of ZJ, so one call removes every row that has the
                // given value, possibly several at once, in a single statement.
                string sql = @"delete from ""SB_YBNSR_ZZS_YGZSFFXCSMXB"" where ""CZWDBH"" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The single positional parameter fills the single ?; its name is not used for
                // binding.
                parameters.Add(new OleDbParameter("CZWDBH",CZWDBH));
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
