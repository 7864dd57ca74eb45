/*
 * Reads and writes rows of the SB_YBNSR_ZZSYSFPDKQD table over OleDb, using ExecuteQuery for
 * selects and ExecuteCompilation for insert, update and delete, both inherited from BaseDAL. Each
 * method builds its SQL text with positional ? placeholders and fills a parameter list in the same
 * order. The only shared state is entityMap, which the constructor fills and the three select
 * methods pass to ExecuteQuery. The select methods return null rather than an empty list when
 * nothing matches. Every method rethrows any exception to its caller.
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
    /// Each public method sends exactly one statement to the database. Each catch block rethrows
    /// the caught exception, so callers get the same exception type that the SQL building or the
    /// base call raised.
    /// </summary>
    public class SB_YBNSR_ZZSYSFPDKQDDAL:BaseDAL
    {
        /// <summary>
        /// entity与持久层表的字段映射。
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// The constructor adds one entry per table column, 19 in all, and each key equals its
        /// value. Because the field is filled here, the map is complete before any select method on
        /// the same instance can pass it to ExecuteQuery.
        /// </summary>
        public SB_YBNSR_ZZSYSFPDKQDDAL()
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so listing a column twice
            // here would make every construction of this class fail. A new column needs an entry
            // here as well as matching branches in the screen, insert and update builders.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH","CZWDBH");
            entityMap.Add("CZWDXH","CZWDXH");
            entityMap.Add("BBXMBM","BBXMBM");
            entityMap.Add("BBXMMC","BBXMMC");
            entityMap.Add("YSFPZL","YSFPZL");
            entityMap.Add("YSFPDM","YSFPDM");
            entityMap.Add("YSFPHM","YSFPHM");
            entityMap.Add("FPKPRQ","FPKPRQ");
            entityMap.Add("DFSBBH","DFSBBH");
            entityMap.Add("DFSBMC","DFSBMC");
            entityMap.Add("SWJGBM","SWJGBM");
            entityMap.Add("SWJGMC","SWJGMC");
            entityMap.Add("YFJE","YFJE");
            entityMap.Add("DKJE","DKJE");
            entityMap.Add("DKSE","DKSE");
            entityMap.Add("FPFS","FPFS");
            entityMap.Add("GDZCBJ","GDZCBJ");
            entityMap.Add("JZJTBJ","JZJTBJ");
        }

        /// <summary>
        /// 通过GUID查询1条表数据。
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>1条表数据</returns>
        public SB_YBNSR_ZZSYSFPDKQDEntity QuerySB_YBNSR_ZZSYSFPDKQDByGUID(string queryGUID)
        {
            // The key is bound through a single placeholder, so queryGUID never becomes part of
            // the SQL text. Only the first row of the result is returned, so if several rows
            // shared one ZJ the others would be dropped.
            try
            {
                //组SQL
                string sql = "select * from SB_YBNSR_ZZSYSFPDKQD where ZJ = ?";
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                // With CommandType.Text, OleDb binds parameters to each ? by position, not by
                // name. The name "QueryGUID" therefore plays no part in matching; only the order
                // of the list matters.
                parameter.Add(new OleDbParameter("QueryGUID", queryGUID));
                //执行SQL
                List<SB_YBNSR_ZZSYSFPDKQDEntity> lstResult = ExecuteQuery<SB_YBNSR_ZZSYSFPDKQDEntity>(sql, parameter, CommandType.Text, entityMap);
                // ExecuteQuery's result is used without a null check, so this method relies on it
                // always returning a list, even when it is empty.
                if (lstResult.Count > 0) 
                {
                    return lstResult[0];
                }
                else
                {
                    // A key with no matching row yields null rather than an exception, so callers
                    // have to null-check the result before using it.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有的表数据。
        /// </summary>
        public List<SB_YBNSR_ZZSYSFPDKQDEntity> QuerySB_YBNSR_ZZSYSFPDKQDAll()
        {
            // Reads the whole table with no parameters and no ordering clause, so the row order is
            // whatever the database returns.
            try
            {
                //组SQL
                string sql = "select * from SB_YBNSR_ZZSYSFPDKQD";
                //执行SQL
                List<SB_YBNSR_ZZSYSFPDKQDEntity> lstResult = ExecuteQuery<SB_YBNSR_ZZSYSFPDKQDEntity>(sql, CommandType.Text, entityMap);
                if (lstResult.Count > 0)
                {
                    return lstResult;
                }
                else
                {
                    // An empty table gives null, not an empty list, so a caller that loops over
                    // the result directly would throw NullReferenceException.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据条件查询数据
        /// </summary>
        public List<SB_YBNSR_ZZSYSFPDKQDEntity> ScreenSB_YBNSR_ZZSYSFPDKQD(SB_YBNSR_ZZSYSFPDKQDEntity entity)
        {
            // Filters come from the entity's fields. String fields are skipped when null or empty
            // and the other fields when null, and a skipped field adds no condition. Each added
            // condition appends one ? and its parameter in the same step, which keeps placeholders
            // and values in the same order.
            try
            {
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                // Starting with "where 1=1" lets every later condition begin with " and",
                // whichever filters apply. With no filter set, the statement returns every row,
                // ordered as below.
                string sql = "select * from SB_YBNSR_ZZSYSFPDKQD where 1=1";

                // ZJ and CZWDBH are compared exactly, not with LIKE. Passing a null entity throws
                // NullReferenceException at this first test, and the catch rethrows it.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and ZJ = ?";
                    parameter.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and CZWDBH = ?";
                    parameter.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // CZWDXH, FPKPRQ, YFJE, DKJE, DKSE and FPFS use exact equality and are tested only
                // against null, so a value such as zero still becomes a filter.
                if (entity.CZWDXH != null)
                {
                    sql += " and CZWDXH = ?";
                    parameter.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The pattern '%'||?||'%' joins wildcards around the bound value, which makes
                    // this a substring match: BBXMBM "01" matches a stored "A01B". Because the
                    // value stays a parameter, a % or _ inside it still acts as a LIKE wildcard
                    // rather than as a literal character.
                    sql += " and BBXMBM like '%'||?||'%'";
                    parameter.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and BBXMMC like '%'||?||'%'";
                    parameter.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.YSFPZL))
                {
                    sql += " and YSFPZL like '%'||?||'%'";
                    parameter.Add(new OleDbParameter("YSFPZL", entity.YSFPZL));
                }
                if (!string.IsNullOrEmpty(entity.YSFPDM))
                {
                    sql += " and YSFPDM like '%'||?||'%'";
                    parameter.Add(new OleDbParameter("YSFPDM", entity.YSFPDM));
                }
                if (!string.IsNullOrEmpty(entity.YSFPHM))
                {
                    sql += " and YSFPHM like '%'||?||'%'";
                    parameter.Add(new OleDbParameter("YSFPHM", entity.YSFPHM));
                }
                if (entity.FPKPRQ != null)
                {
                    // Equality on FPKPRQ only matches rows whose stored value equals the given one
                    // exactly, including any time-of-day part.
                    sql += " and FPKPRQ = ?";
                    parameter.Add(new OleDbParameter("FPKPRQ", entity.FPKPRQ));
                }
                if (!string.IsNullOrEmpty(entity.DFSBBH))
                {
                    sql += " and DFSBBH like '%'||?||'%'";
                    parameter.Add(new OleDbParameter("DFSBBH", entity.DFSBBH));
                }
                if (!string.IsNullOrEmpty(entity.DFSBMC))
                {
                    sql += " and DFSBMC like '%'||?||'%'";
                    parameter.Add(new OleDbParameter("DFSBMC", entity.DFSBMC));
                }
                if (!string.IsNullOrEmpty(entity.SWJGBM))
                {
                    sql += " and SWJGBM like '%'||?||'%'";
                    parameter.Add(new OleDbParameter("SWJGBM", entity.SWJGBM));
                }
                if (!string.IsNullOrEmpty(entity.SWJGMC))
                {
                    sql += " and SWJGMC like '%'||?||'%'";
                    parameter.Add(new OleDbParameter("SWJGMC", entity.SWJGMC));
                }
                if (entity.YFJE != null)
                {
                    sql += " and YFJE = ?";
                    parameter.Add(new OleDbParameter("YFJE", entity.YFJE));
                }
                if (entity.DKJE != null)
                {
                    sql += " and DKJE = ?";
                    parameter.Add(new OleDbParameter("DKJE", entity.DKJE));
                }
                if (entity.DKSE != null)
                {
                    sql += " and DKSE = ?";
                    parameter.Add(new OleDbParameter("DKSE", entity.DKSE));
                }
                if (entity.FPFS != null)
                {
                    sql += " and FPFS = ?";
                    parameter.Add(new OleDbParameter("FPFS", entity.FPFS));
                }
                // GDZCBJ and JZJTBJ are also strings and so use the substring match: a
                // one-character value matches any stored value that contains that character.
                if (!string.IsNullOrEmpty(entity.GDZCBJ))
                {
                    sql += " and GDZCBJ like '%'||?||'%'";
                    parameter.Add(new OleDbParameter("GDZCBJ", entity.GDZCBJ));
                }
                if (!string.IsNullOrEmpty(entity.JZJTBJ))
                {
                    sql += " and JZJTBJ like '%'||?||'%'";
                    parameter.Add(new OleDbParameter("JZJTBJ", entity.JZJTBJ));
                }

                // The result is ordered by CZWDXH. For example, an entity with only CZWDBH "A01"
                // and DFSBMC "abc" set gives "select * from SB_YBNSR_ZZSYSFPDKQD where 1=1 and
                // CZWDBH = ? and DFSBMC like '%'||?||'%' order by CZWDXH", with parameters ["A01",
                // "abc"] in that order.
                sql += " order by CZWDXH";
                List<SB_YBNSR_ZZSYSFPDKQDEntity> lstResult = ExecuteQuery<SB_YBNSR_ZZSYSFPDKQDEntity>(sql, parameter, CommandType.Text, entityMap);
                // As in the other selects, no match returns null instead of an empty list.
                if (lstResult.Count > 0) {
                    return lstResult;
                } else {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 新增数据。
        /// </summary>
        /// <param name="entity">新增数据。</param>
        /// <returns>成功记录数。</returns>
        public int InsertSB_YBNSR_ZZSYSFPDKQD(SB_YBNSR_ZZSYSFPDKQDEntity entity)
        {
            // The statement is built in two passes over the same fields with the same tests. The
            // first pass lists the column names; the second adds one ? and one parameter for each
            // listed column. Both passes must use identical conditions in identical order, or the
            // columns, placeholders and values fall out of step.
            try
            {       
                string sql="insert into SB_YBNSR_ZZSYSFPDKQD(";

                // A field that is null, or an empty string, is left out of the column list. The
                // statement then gives no value for that column, and the table's own default or
                // null applies.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "ZJ,";
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "CZWDBH,";
                }

                if (entity.CZWDXH != null)
                {
                    sql += "CZWDXH,";
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "BBXMBM,";
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "BBXMMC,";
                }

                if (!string.IsNullOrEmpty(entity.YSFPZL))
                {
                    sql += "YSFPZL,";
                }

                if (!string.IsNullOrEmpty(entity.YSFPDM))
                {
                    sql += "YSFPDM,";
                }

                if (!string.IsNullOrEmpty(entity.YSFPHM))
                {
                    sql += "YSFPHM,";
                }

                if (entity.FPKPRQ != null)
                {
                    sql += "FPKPRQ,";
                }

                if (!string.IsNullOrEmpty(entity.DFSBBH))
                {
                    sql += "DFSBBH,";
                }

                if (!string.IsNullOrEmpty(entity.DFSBMC))
                {
                    sql += "DFSBMC,";
                }

                if (!string.IsNullOrEmpty(entity.SWJGBM))
                {
                    sql += "SWJGBM,";
                }

                if (!string.IsNullOrEmpty(entity.SWJGMC))
                {
                    sql += "SWJGMC,";
                }

                if (entity.YFJE != null)
                {
                    sql += "YFJE,";
                }

                if (entity.DKJE != null)
                {
                    sql += "DKJE,";
                }

                if (entity.DKSE != null)
                {
                    sql += "DKSE,";
                }

                if (entity.FPFS != null)
                {
                    sql += "FPFS,";
                }

                if (!string.IsNullOrEmpty(entity.GDZCBJ))
                {
                    sql += "GDZCBJ,";
                }

                if (!string.IsNullOrEmpty(entity.JZJTBJ))
                {
                    sql += "JZJTBJ,";
                }

                // Each column name was appended with a trailing comma, and cutting the last
                // character removes the final one. With only ZJ "k1" and YFJE set, the text at
                // this point is "insert into SB_YBNSR_ZZSYSFPDKQD(ZJ,YFJE" before the values part
                // is added.
                sql=sql.Substring(0, sql.Length-1);
                
                sql+=") values (";

                // The parameter list is created only here because only the second pass binds
                // values. Its order follows the column order from the first pass.
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "?,";
                    parameter.Add(new OleDbParameter("ZJ",entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "?,";
                    parameter.Add(new OleDbParameter("CZWDBH",entity.CZWDBH));
                }

                if (entity.CZWDXH != null)
                {
                    sql += "?,";
                    parameter.Add(new OleDbParameter("CZWDXH",entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "?,";
                    parameter.Add(new OleDbParameter("BBXMBM",entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "?,";
                    parameter.Add(new OleDbParameter("BBXMMC",entity.BBXMMC));
                }

                if (!string.IsNullOrEmpty(entity.YSFPZL))
                {
                    sql += "?,";
                    parameter.Add(new OleDbParameter("YSFPZL",entity.YSFPZL));
                }

                if (!string.IsNullOrEmpty(entity.YSFPDM))
                {
                    sql += "?,";
                    parameter.Add(new OleDbParameter("YSFPDM",entity.YSFPDM));
                }

                if (!string.IsNullOrEmpty(entity.YSFPHM))
                {
                    sql += "?,";
                    parameter.Add(new OleDbParameter("YSFPHM",entity.YSFPHM));
                }

                if (entity.FPKPRQ != null)
                {
                    sql += "?,";
                    parameter.Add(new OleDbParameter("FPKPRQ",entity.FPKPRQ));
                }

                if (!string.IsNullOrEmpty(entity.DFSBBH))
                {
                    sql += "?,";
                    parameter.Add(new OleDbParameter("DFSBBH",entity.DFSBBH));
                }

                if (!string.IsNullOrEmpty(entity.DFSBMC))
                {
                    sql += "?,";
                    parameter.Add(new OleDbParameter("DFSBMC",entity.DFSBMC));
                }

                if (!string.IsNullOrEmpty(entity.SWJGBM))
                {
                    sql += "?,";
                    parameter.Add(new OleDbParameter("SWJGBM",entity.SWJGBM));
                }

                if (!string.IsNullOrEmpty(entity.SWJGMC))
                {
                    sql += "?,";
                    parameter.Add(new OleDbParameter("SWJGMC",entity.SWJGMC));
                }

                if (entity.YFJE != null)
                {
                    sql += "?,";
                    parameter.Add(new OleDbParameter("YFJE",entity.YFJE));
                }

                if (entity.DKJE != null)
                {
                    sql += "?,";
                    parameter.Add(new OleDbParameter("DKJE",entity.DKJE));
                }

                if (entity.DKSE != null)
                {
                    sql += "?,";
                    parameter.Add(new OleDbParameter("DKSE",entity.DKSE));
                }

                if (entity.FPFS != null)
                {
                    sql += "?,";
                    parameter.Add(new OleDbParameter("FPFS",entity.FPFS));
                }

                if (!string.IsNullOrEmpty(entity.GDZCBJ))
                {
                    sql += "?,";
                    parameter.Add(new OleDbParameter("GDZCBJ",entity.GDZCBJ));
                }

                if (!string.IsNullOrEmpty(entity.JZJTBJ))
                {
                    sql += "?,";
                    parameter.Add(new OleDbParameter("JZJTBJ",entity.JZJTBJ));
                }

                // The same trailing-comma cut applies to the placeholder list. In the ZJ and YFJE
                // example, the final text is "insert into SB_YBNSR_ZZSYSFPDKQD(ZJ,YFJE) values
                // (?,?)", with parameters ["k1", the YFJE value].
                sql = sql.Substring(0,sql.Length-1);
                
                sql += ")";
                // The value from ExecuteCompilation is returned unchanged; the summary above
                // describes it as the number of records written.
                return ExecuteCompilation(sql , parameter,CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新1条数据。
        /// </summary>
        /// <param name="entity">更新内容。</param>
        /// <returns>成功记录数。</returns>
        public int UpdateSB_YBNSR_ZZSYSFPDKQD(SB_YBNSR_ZZSYSFPDKQDEntity entity)
        {
            // Unlike insert, update always writes every column except ZJ. A field that is null or
            // an empty string is set to DBNull.Value rather than skipped. A call with a partly
            // filled entity therefore clears every column the entity leaves empty, so a caller
            // changing one field has to pass the other current values too.
            try
            {
                //组SQL
                string sql = "update SB_YBNSR_ZZSYSFPDKQD set ";

                // Each field adds exactly one "= ?," and one parameter, whichever branch runs. The
                // statement therefore always has 18 set placeholders plus one for the key,
                // whatever the entity holds.
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "CZWDBH = ?,";
                    parameter.Add(new OleDbParameter("CZWDBH",entity.CZWDBH));
                }
                else
                {
                    // The else branch keeps the same SQL text and changes only the value, so the
                    // statement's shape never depends on the data. An empty CZWDBH is stored as a
                    // database null, not as an empty string.
                    sql += "CZWDBH = ?,";
                    parameter.Add(new OleDbParameter("CZWDBH",System.DBNull.Value));
                }

                if (entity.CZWDXH != null)
                {
                    sql += "CZWDXH = ?,";
                    parameter.Add(new OleDbParameter("CZWDXH",entity.CZWDXH));
                }
                else
                {
                    sql += "CZWDXH = ?,";
                    parameter.Add(new OleDbParameter("CZWDXH",System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "BBXMBM = ?,";
                    parameter.Add(new OleDbParameter("BBXMBM",entity.BBXMBM));
                }
                else
                {
                    sql += "BBXMBM = ?,";
                    parameter.Add(new OleDbParameter("BBXMBM",System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "BBXMMC = ?,";
                    parameter.Add(new OleDbParameter("BBXMMC",entity.BBXMMC));
                }
                else
                {
                    sql += "BBXMMC = ?,";
                    parameter.Add(new OleDbParameter("BBXMMC",System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.YSFPZL))
                {
                    sql += "YSFPZL = ?,";
                    parameter.Add(new OleDbParameter("YSFPZL",entity.YSFPZL));
                }
                else
                {
                    sql += "YSFPZL = ?,";
                    parameter.Add(new OleDbParameter("YSFPZL",System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.YSFPDM))
                {
                    sql += "YSFPDM = ?,";
                    parameter.Add(new OleDbParameter("YSFPDM",entity.YSFPDM));
                }
                else
                {
                    sql += "YSFPDM = ?,";
                    parameter.Add(new OleDbParameter("YSFPDM",System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.YSFPHM))
                {
                    sql += "YSFPHM = ?,";
                    parameter.Add(new OleDbParameter("YSFPHM",entity.YSFPHM));
                }
                else
                {
                    sql += "YSFPHM = ?,";
                    parameter.Add(new OleDbParameter("YSFPHM",System.DBNull.Value));
                }

                // FPKPRQ counts as absent both when null and when equal to new DateTime(0), the
                // zero-tick value; either case writes DBNull.Value. In both branches its
                // placeholder is wrapped in to_date with the format 'yyyy-mm-dd hh24:mi:ss'.
                if (!(entity.FPKPRQ == null || entity.FPKPRQ==new DateTime(0)))
                {
                    sql += "FPKPRQ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameter.Add(new OleDbParameter("FPKPRQ",entity.FPKPRQ));
                }
                else
                {
                    sql += "FPKPRQ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameter.Add(new OleDbParameter("FPKPRQ",System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.DFSBBH))
                {
                    sql += "DFSBBH = ?,";
                    parameter.Add(new OleDbParameter("DFSBBH",entity.DFSBBH));
                }
                else
                {
                    sql += "DFSBBH = ?,";
                    parameter.Add(new OleDbParameter("DFSBBH",System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.DFSBMC))
                {
                    sql += "DFSBMC = ?,";
                    parameter.Add(new OleDbParameter("DFSBMC",entity.DFSBMC));
                }
                else
                {
                    sql += "DFSBMC = ?,";
                    parameter.Add(new OleDbParameter("DFSBMC",System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.SWJGBM))
                {
                    sql += "SWJGBM = ?,";
                    parameter.Add(new OleDbParameter("SWJGBM",entity.SWJGBM));
                }
                else
                {
                    sql += "SWJGBM = ?,";
                    parameter.Add(new OleDbParameter("SWJGBM",System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.SWJGMC))
                {
                    sql += "SWJGMC = ?,";
                    parameter.Add(new OleDbParameter("SWJGMC",entity.SWJGMC));
                }
                else
                {
                    sql += "SWJGMC = ?,";
                    parameter.Add(new OleDbParameter("SWJGMC",System.DBNull.Value));
                }

                // The amount fields YFJE, DKJE and DKSE are tested only against null, so a zero
                // amount is written as zero, not as a database null.
                if (entity.YFJE != null)
                {
                    sql += "YFJE = ?,";
                    parameter.Add(new OleDbParameter("YFJE",entity.YFJE));
                }
                else
                {
                    sql += "YFJE = ?,";
                    parameter.Add(new OleDbParameter("YFJE",System.DBNull.Value));
                }

                if (entity.DKJE != null)
                {
                    sql += "DKJE = ?,";
                    parameter.Add(new OleDbParameter("DKJE",entity.DKJE));
                }
                else
                {
                    sql += "DKJE = ?,";
                    parameter.Add(new OleDbParameter("DKJE",System.DBNull.Value));
                }

                if (entity.DKSE != null)
                {
                    sql += "DKSE = ?,";
                    parameter.Add(new OleDbParameter("DKSE",entity.DKSE));
                }
                else
                {
                    sql += "DKSE = ?,";
                    parameter.Add(new OleDbParameter("DKSE",System.DBNull.Value));
                }

                if (entity.FPFS != null)
                {
                    sql += "FPFS = ?,";
                    parameter.Add(new OleDbParameter("FPFS",entity.FPFS));
                }
                else
                {
                    sql += "FPFS = ?,";
                    parameter.Add(new OleDbParameter("FPFS",System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GDZCBJ))
                {
                    sql += "GDZCBJ = ?,";
                    parameter.Add(new OleDbParameter("GDZCBJ",entity.GDZCBJ));
                }
                else
                {
                    sql += "GDZCBJ = ?,";
                    parameter.Add(new OleDbParameter("GDZCBJ",System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.JZJTBJ))
                {
                    sql += "JZJTBJ = ?,";
                    parameter.Add(new OleDbParameter("JZJTBJ",entity.JZJTBJ));
                }
                else
                {
                    sql += "JZJTBJ = ?,";
                    parameter.Add(new OleDbParameter("JZJTBJ",System.DBNull.Value));
                }

                // This removes the comma after the last set clause, so "... JZJTBJ = ?," becomes
                // "... JZJTBJ = ?" before the where clause is added.
                sql=sql.Substring(0, sql.Length-1);
                
                // The key's placeholder is the last ? in the text, so its parameter must be added
                // last. ZJ is never in the set list, so this method cannot change a row's key.
                sql+=" where ZJ = ?";
                parameter.Add(new OleDbParameter("ZJ",entity.ZJ));
                return ExecuteCompilation(sql, parameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除数据。
        /// </summary>
        /// <param name="deleteGUID">删除条件字段GUID。</param>
        /// <returns>成功记录数。</returns>
        public int DeleteSB_YBNSR_ZZSYSFPDKQD(string deleteGUID)
        {
            // This removes the row whose ZJ equals deleteGUID, binding the key as the only
            // parameter. A key that matches no row is not treated as an error here.
            try
            {
                //组SQL
                string sql = "delete from SB_YBNSR_ZZSYSFPDKQD where ZJ = ?";
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                parameter.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql ,parameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除数据 根据CZWDBH删除数据
        /// </summary>
        /// <param name="CZWDBH">删除条件字段CZWDBH。</param>
        /// <returns>成功记录数。</returns>
        public int DeleteSB_YBNSR_ZZSYSFPDKQDByCZWDBH(string CZWDBH)
        {
            // CZWDBH is not the key column, so one call removes every row that shares the value,
            // which may be many. The argument is bound without any check first.
            try
            {
                //组SQL
                string sql = "delete from SB_YBNSR_ZZSYSFPDKQD where CZWDBH = ?";
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                parameter.Add(new OleDbParameter("CZWDBH", CZWDBH));
                return ExecuteCompilation(sql, parameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
