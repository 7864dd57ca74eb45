/*
 * Reads and writes rows of the quoted table "SB_YBNSR_ZZS_TLQY_XXCDD_MX1" through the OleDb
 * helpers inherited from BaseDAL, with the key column "ZJ" identifying a row. The query methods
 * pass their SQL, parameters and the shared entityMap to base.ExecuteQuery, and return null
 * instead of an empty list when nothing matches. Insert, update and delete pass theirs to
 * base.ExecuteCompilation and return its integer. Every statement uses positional "?"
 * placeholders, so each method adds its parameters in the same order the placeholders appear in
 * its SQL. The screen, insert and update methods build their SQL from whichever entity fields are
 * set, one column at a time.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    public class SB_YBNSR_ZZS_TLQY_XXCDD_MX1DAL : BaseDAL
    {
        /// <summary>
        /// Column-to-property map handed to every ExecuteQuery call; each of the 13 keys maps to an
        /// identical string, and it is filled once in the constructor and only read afterwards.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        public SB_YBNSR_ZZS_TLQY_XXCDD_MX1DAL()
        {
            // Dictionary.Add throws on a duplicate key, so a new column must be added here exactly
            // once, alongside matching branches in the screen, insert and update builders.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("ZSXM", "ZSXM");
            entityMap.Add("XSE", "XSE");
            entityMap.Add("YZL", "YZL");
            entityMap.Add("YJSE", "YJSE");
            entityMap.Add("CBXSE", "CBXSE");
            entityMap.Add("SL", "SL");
            entityMap.Add("CBSE", "CBSE");
            entityMap.Add("TLJSJJ", "TLJSJJ");
        }
        /// <summary>
        ///按查询条件查询数据
        /// </summary>
        /// <returns>1、找到的数据集合 2、没有找到符合条件的数据 返回null</returns>
        public SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX1ByGUID(string queryGUID)
        {
            try
            {
                // The table and column names are double-quoted, so the database matches them
                // exactly as written rather than case-folding them.
                string sql = @"select * from ""SB_YBNSR_ZZS_TLQY_XXCDD_MX1"" where ""ZJ"" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // OleDb binds "?" markers by position, not by name, so the name "QueryGUID" only
                // labels the parameter; it still fills the single "ZJ" marker.
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity> datas = base.ExecuteQuery<SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity>(sql, parameters, CommandType.Text, entityMap);
                // If several rows share the same "ZJ", only the first returned row is handed back;
                // with no rows the caller gets null.
                if (datas.Count > 0)
                {
                    return datas[0];
                }
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        ///查询所有数据
        /// </summary>
        /// <returns>1、找到的数据集合 2、没有找到符合条件的数据 返回null</returns>
        public List<SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity> QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX1All()
        {
            try
            {
                string sql = @"select * from ""SB_YBNSR_ZZS_TLQY_XXCDD_MX1""";
                List<SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity> datas = base.ExecuteQuery<SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity>(sql, CommandType.Text, entityMap);

                // An empty table yields null, not an empty list, so callers must null-check before
                // iterating.
                if (datas.Count > 0)
                {
                    return datas;
                }
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Builds a filter from the set fields of the given entity and returns the matching rows,
        /// or null when none match; entity must not be null, since its fields are read directly.
        /// With no field set, the SQL keeps only "where 1=1" and every row is returned.
        /// </summary>
        public List<SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity> ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX1(SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity entity)
        {
            try
            {
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // "where 1=1" is always true; it lets every optional condition below start with "
                // and" whatever the first applied filter turns out to be.
                string sql = @"select * from ""SB_YBNSR_ZZS_TLQY_XXCDD_MX1"" where 1=1";
                // String fields count as unset when null or empty, so an empty string never
                // filters; the other fields are skipped only when null.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and \"ZJ\"  = ?";
                    paras.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and \"CZWDBH\"  = ?";
                    paras.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += " and \"CZWDXH\" = ?";
                    paras.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                // Uses a contains-match rather than equality: the "||" operator joins '%' on both
                // sides of the bound value. For example, a BBXMBM of "12" becomes '%12%' and
                // matches "A12B".
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += " and \"BBXMBM\" like '%'||?||'%'";
                    paras.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and \"BBXMMC\" like '%'||?||'%'";
                    paras.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.ZSXM))
                {
                    sql += " and \"ZSXM\" like '%'||?||'%'";
                    paras.Add(new OleDbParameter("ZSXM", entity.ZSXM));
                }
                // The remaining fields use exact equality, each adding one "?" and one parameter
                // in the same order so positional binding stays aligned.
                if (entity.XSE != null)
                {
                    sql += " and \"XSE\" = ?";
                    paras.Add(new OleDbParameter("XSE", entity.XSE));
                }
                if (entity.YZL != null)
                {
                    sql += " and \"YZL\" = ?";
                    paras.Add(new OleDbParameter("YZL", entity.YZL));
                }
                if (entity.YJSE != null)
                {
                    sql += " and \"YJSE\" = ?";
                    paras.Add(new OleDbParameter("YJSE", entity.YJSE));
                }
                if (entity.CBXSE != null)
                {
                    sql += " and \"CBXSE\" = ?";
                    paras.Add(new OleDbParameter("CBXSE", entity.CBXSE));
                }
                if (entity.SL != null)
                {
                    sql += " and \"SL\" = ?";
                    paras.Add(new OleDbParameter("SL", entity.SL));
                }
                if (entity.CBSE != null)
                {
                    sql += " and \"CBSE\" = ?";
                    paras.Add(new OleDbParameter("CBSE", entity.CBSE));
                }
                if (entity.TLJSJJ != null)
                {
                    sql += " and \"TLJSJJ\" = ?";
                    paras.Add(new OleDbParameter("TLJSJJ", entity.TLJSJJ));
                }


                // paras holds exactly one entry per "?" appended above, in the same sequence;
                // reordering a branch without moving its parameter would bind values to the wrong
                // columns.
                List<SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity> datas = base.ExecuteQuery<SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity>(sql, paras, CommandType.Text, entityMap);

                if (datas.Count > 0)
                {
                    return datas;
                }
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        ///插入数据
        /// </summary>
        /// <returns>一个整数，代表影响的行数</returns>
        public int InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX1(SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity entity)
        {
            // Only fields that are set become columns, so unset ones are left out of the statement
            // rather than written as NULL.
            try
            {
                string sql = @"insert into ""SB_YBNSR_ZZS_TLQY_XXCDD_MX1""(";
                // The column list and the values list below are built by two passes that test the
                // same fields, with the same conditions, in the same order; they must stay in step
                // or columns and values would pair up wrongly.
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
                if (!string.IsNullOrEmpty(entity.ZSXM))
                {
                    sql += @"""ZSXM"",";
                }
                if (entity.XSE != null)
                {
                    sql += @"""XSE"",";
                }
                if (entity.YZL != null)
                {
                    sql += @"""YZL"",";
                }
                if (entity.YJSE != null)
                {
                    sql += @"""YJSE"",";
                }
                if (entity.CBXSE != null)
                {
                    sql += @"""CBXSE"",";
                }
                if (entity.SL != null)
                {
                    sql += @"""SL"",";
                }
                if (entity.CBSE != null)
                {
                    sql += @"""CBSE"",";
                }
                if (entity.TLJSJJ != null)
                {
                    sql += @"""TLJSJJ"",";
                }
                // Drops the trailing comma left by the last appended column name. For example,
                // with only ZJ and XSE set, the text "insert into ...("ZJ","XSE"," becomes "insert
                // into ...("ZJ","XSE"".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // Second pass: one "?" and one parameter per column emitted above, in the same
                // order.
                List<OleDbParameter> paras = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "?,";
                    paras.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "?,";
                    paras.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "?,";
                    paras.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "?,";
                    paras.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "?,";
                    paras.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.ZSXM))
                {
                    sql += "?,";
                    paras.Add(new OleDbParameter("ZSXM", entity.ZSXM));
                }
                if (entity.XSE != null)
                {
                    sql += "?,";
                    paras.Add(new OleDbParameter("XSE", entity.XSE));
                }
                if (entity.YZL != null)
                {
                    sql += "?,";
                    paras.Add(new OleDbParameter("YZL", entity.YZL));
                }
                if (entity.YJSE != null)
                {
                    sql += "?,";
                    paras.Add(new OleDbParameter("YJSE", entity.YJSE));
                }
                if (entity.CBXSE != null)
                {
                    sql += "?,";
                    paras.Add(new OleDbParameter("CBXSE", entity.CBXSE));
                }
                if (entity.SL != null)
                {
                    sql += "?,";
                    paras.Add(new OleDbParameter("SL", entity.SL));
                }
                if (entity.CBSE != null)
                {
                    sql += "?,";
                    paras.Add(new OleDbParameter("CBSE", entity.CBSE));
                }
                if (entity.TLJSJJ != null)
                {
                    sql += "?,";
                    paras.Add(new OleDbParameter("TLJSJJ", entity.TLJSJJ));
                }
                // Removes the final "?," comma, so the example above ends as "values (?,?)" with
                // paras holding ZJ then XSE.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                return base.ExecuteCompilation(sql, paras, CommandType.Text);

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        ///更新数据
        /// </summary>
        /// <returns>一个整数，代表影响的行数</returns>
        public int UpdateSB_YBNSR_ZZS_TLQY_XXCDD_MX1(SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity entity)
        {
            // Rewrites every non-key column of the row whose "ZJ" equals entity.ZJ. Fields that
            // are null, or strings that are empty, are written as DBNull, so a partly filled
            // entity clears the columns it leaves unset.
            try
            {
                string sql = @"update ""SB_YBNSR_ZZS_TLQY_XXCDD_MX1"" set ";
                List<OleDbParameter> paras = new List<OleDbParameter>();

                // Each of the 12 columns gets a SET clause in both branches; only the bound value
                // differs, so the clause count never varies and the statement shape stays fixed.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "\"CZWDBH\" = ?,";
                    paras.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // An empty string here is stored as a database NULL rather than as an empty
                    // string.
                    sql += "\"CZWDBH\" = ?,";
                    paras.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "\"CZWDXH\" = ?,";
                    paras.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "\"CZWDXH\" = ?,";
                    paras.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "\"BBXMBM\" = ?,";
                    paras.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "\"BBXMBM\" = ?,";
                    paras.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "\"BBXMMC\" = ?,";
                    paras.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "\"BBXMMC\" = ?,";
                    paras.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZSXM))
                {
                    sql += "\"ZSXM\" = ?,";
                    paras.Add(new OleDbParameter("ZSXM", entity.ZSXM));
                }
                else
                {
                    sql += "\"ZSXM\" = ?,";
                    paras.Add(new OleDbParameter("ZSXM", DBNull.Value));
                }
                if (entity.XSE != null)
                {
                    sql += "\"XSE\" = ?,";
                    paras.Add(new OleDbParameter("XSE", entity.XSE));
                }
                else
                {
                    sql += "\"XSE\" = ?,";
                    paras.Add(new OleDbParameter("XSE", DBNull.Value));
                }

                if (entity.YZL != null)
                {
                    sql += "\"YZL\" = ?,";
                    paras.Add(new OleDbParameter("YZL", entity.YZL));
                }
                else
                {
                    sql += "\"YZL\" = ?,";
                    paras.Add(new OleDbParameter("YZL", DBNull.Value));
                }
                if (entity.YJSE != null)
                {
                    sql += "\"YJSE\" = ?,";
                    paras.Add(new OleDbParameter("YJSE", entity.YJSE));
                }
                else
                {
                    sql += "\"YJSE\" = ?,";
                    paras.Add(new OleDbParameter("YJSE", DBNull.Value));
                }
                if (entity.CBXSE != null)
                {
                    sql += "\"CBXSE\" = ?,";
                    paras.Add(new OleDbParameter("CBXSE", entity.CBXSE));
                }
                else
                {
                    sql += "\"CBXSE\" = ?,";
                    paras.Add(new OleDbParameter("CBXSE", DBNull.Value));
                }
                if (entity.SL != null)
                {
                    sql += "\"SL\" = ?,";
                    paras.Add(new OleDbParameter("SL", entity.SL));
                }
                else
                {
                    sql += "\"SL\" = ?,";
                    paras.Add(new OleDbParameter("SL", DBNull.Value));
                }
                if (entity.CBSE != null)
                {
                    sql += "\"CBSE\" = ?,";
                    paras.Add(new OleDbParameter("CBSE", entity.CBSE));
                }
                else
                {
                    sql += "\"CBSE\" = ?,";
                    paras.Add(new OleDbParameter("CBSE", DBNull.Value));
                }
                if (entity.TLJSJJ != null)
                {
                    sql += "\"TLJSJJ\" = ?,";
                    paras.Add(new OleDbParameter("TLJSJJ", entity.TLJSJJ));
                }
                else
                {
                    sql += "\"TLJSJJ\" = ?,";
                    paras.Add(new OleDbParameter("TLJSJJ", DBNull.Value));
                }
                // Because all 12 clauses always end in a comma, this always strips exactly one
                // trailing comma before the WHERE clause is added.
                sql = sql.Substring(0, sql.Length - 1);

                // The key parameter is appended last because its "?" is the last marker in the
                // statement; positional binding uses list order, so its quoted name has no effect
                // on matching.
                sql += " where \"ZJ\" = ?";
                paras.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));

                // entity.ZJ is bound as given, so when no row has that key the update touches
                // nothing, and the returned count reflects that.
                return base.ExecuteCompilation(sql, paras, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        ///删除数据
        /// </summary>
        /// <returns>一个整数，代表影响的行数</returns>
        public int DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX1(string deleteGUID)
        {
            try
            {
                // Removes the row whose "ZJ" equals deleteGUID; as with the query by key, the
                // parameter name is only a label for the single "?".
                string sql = @"delete from ""SB_YBNSR_ZZS_TLQY_XXCDD_MX1"" where ""ZJ"" = ?";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return base.ExecuteCompilation(sql, paras, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        ///删除数据
        /// </summary>
        /// <returns>一个整数，代表影响的行数</returns>
        public int DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX1CZWDBH(string CZWDBH)
        {
            try
            {
                // Matches on "CZWDBH" instead of the key, so one call can remove several rows
                // sharing that value, or none at all.
                string sql = @"delete from ""SB_YBNSR_ZZS_TLQY_XXCDD_MX1"" where ""CZWDBH"" = ?";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("CZWDBH", CZWDBH));

                return base.ExecuteCompilation(sql, paras, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
