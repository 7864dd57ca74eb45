/*
 * Reads and writes rows of the "SB_YBNSR_ZZS_TLQY_XXCDD_MX2" table through the inherited
 * ExecuteQuery and ExecuteCompilation helpers, using OleDb text commands with positional "?"
 * placeholders. Every method builds a SQL string and a parameter list in step, so the order of
 * parameters always matches the order of placeholders. Reads hand the shared entityMap to
 * ExecuteQuery and return null rather than an empty list when no row matches. Insert writes only
 * the fields that are set; update rewrites every non-key column; both get and delete key on "ZJ",
 * and one extra delete keys on "CZWDBH".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    public class SB_YBNSR_ZZS_TLQY_XXCDD_MX2DAL : BaseDAL
    {
        // 1. 定义实体到数据库的映射
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills entityMap with ten entries in which each entity property name maps to the same
        /// column name, so the reads below can pair result columns with entity properties.
        /// Dictionary.Add throws ArgumentException on a repeated key, so a new column must be added
        /// here exactly once.
        /// </summary>
        public SB_YBNSR_ZZS_TLQY_XXCDD_MX2DAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("FPDM", "FPDM");
            entityMap.Add("JE", "JE");
            entityMap.Add("JXSE", "JXSE");
            entityMap.Add("RZJHYF", "RZJHYF");
            entityMap.Add("BZ", "BZ");
        }

        // 2. 根据GUID查询一行记录
        public SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX2ByGUID(string queryGUID)
        {
            try
            {
                // The single "?" is bound by position to the one parameter below; the OleDb
                // provider ignores the name "QueryGUID" for text commands.
                string strSql = "select * from \"SB_YBNSR_ZZS_TLQY_XXCDD_MX2\" where \"ZJ\" = ?";
                List<System.Data.OleDb.OleDbParameter> para = new List<System.Data.OleDb.OleDbParameter>();
                para.Add(new System.Data.OleDb.OleDbParameter("QueryGUID", queryGUID));
                List<SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity> entitys = ExecuteQuery<SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity>(strSql, para, System.Data.CommandType.Text, entityMap);
                // If several rows share the same "ZJ", only the first one returned is used; no
                // match gives null, so callers must check for it.
                if (entitys.Count > 0)
                {
                    return entitys[0];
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

        // 3. 查询全部记录
        public List<SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity> QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX2All()
        {
            try
            {
                string strSql = "select * from \"SB_YBNSR_ZZS_TLQY_XXCDD_MX2\"";
                List<SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity> entitys = ExecuteQuery<SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity>(strSql, System.Data.CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers that iterate the
                // result must test for null first.
                if (entitys.Count > 0)
                {
                    return entitys;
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

        // 4.根据传入包含条件的实体查询
        public List<SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity> ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX2(SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity entity)
        {
            try
            {
                List<System.Data.OleDb.OleDbParameter> para = new List<System.Data.OleDb.OleDbParameter>();
                // "where 1=1" is always true, which lets each optional filter below begin with "
                // and" whatever filters come before it; with no field set the query returns every
                // row.
                string strSql = "select * from \"SB_YBNSR_ZZS_TLQY_XXCDD_MX2\" where 1=1";
                // String fields filter only when neither null nor empty, so an empty string means
                // "no filter" rather than "match empty value". A null entity makes this line throw
                // NullReferenceException, which the catch rethrows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and \"ZJ\"  = ?";
                    para.Add(new System.Data.OleDb.OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and \"CZWDBH\"  = ?";
                    para.Add(new System.Data.OleDb.OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // Non-string fields filter whenever they are non-null, so a value of zero still
                // adds an exact-match condition.
                if (entity.CZWDXH != null)
                {
                    strSql += " and \"CZWDXH\" = ?";
                    para.Add(new System.Data.OleDb.OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // '%'||?||'%' concatenates wildcards around the bound value, giving a
                    // substring match: BBXMBM "01" matches stored values "01", "A01" and "0102".
                    // Characters such as % or _ inside the value keep their LIKE meaning.
                    strSql += " and \"BBXMBM\" like '%'||?||'%'";
                    para.Add(new System.Data.OleDb.OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += " and \"BBXMMC\" like '%'||?||'%'";
                    para.Add(new System.Data.OleDb.OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.FPDM))
                {
                    strSql += " and \"FPDM\" like '%'||?||'%'";
                    para.Add(new System.Data.OleDb.OleDbParameter("FPDM", entity.FPDM));
                }
                if (entity.JE != null)
                {
                    strSql += " and \"JE\" = ?";
                    para.Add(new System.Data.OleDb.OleDbParameter("JE", entity.JE));
                }
                if (entity.JXSE != null)
                {
                    strSql += " and \"JXSE\" = ?";
                    para.Add(new System.Data.OleDb.OleDbParameter("JXSE", entity.JXSE));
                }
                if (entity.RZJHYF != null)
                {
                    strSql += " and \"RZJHYF\"  = ?";
                    para.Add(new System.Data.OleDb.OleDbParameter("RZJHYF", entity.RZJHYF));
                }
                if (entity.BZ != null)
                {
                    strSql += " and \"BZ\" = ?";
                    para.Add(new System.Data.OleDb.OleDbParameter("BZ", entity.BZ));
                }
                // Parameters were appended in the same order as the "?" marks were added, which is
                // what positional OleDb binding needs; reordering one block without the other
                // would bind values to the wrong columns.
                List<SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity> entitys = ExecuteQuery<SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity>(strSql, para, System.Data.CommandType.Text, entityMap);
                // As in the other reads, no match yields null instead of an empty list.
                if (entitys.Count > 0)
                {
                    return entitys;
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

        // 5.将传入的实体插入到数据库
        public int InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX2(SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity entity)
        {
            try
            {
                // The column list and the values list are built in two separate passes that test
                // the same conditions in the same order; both passes must change together or the
                // column count and value count will differ.
                string strSql = "insert into \"SB_YBNSR_ZZS_TLQY_XXCDD_MX2\"(";
                // Only fields that are set become columns, so unset columns take whatever the
                // table gives them by default. With only ZJ and JE set the statement becomes
                // insert into "SB_YBNSR_ZZS_TLQY_XXCDD_MX2"("ZJ","JE") values (?,?).
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "\"CZWDBH\",";
                }
                if (entity.CZWDXH != null)
                {
                    strSql += "\"CZWDXH\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "\"BBXMBM\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "\"BBXMMC\",";
                }
                if (!string.IsNullOrEmpty(entity.FPDM))
                {
                    strSql += "\"FPDM\",";
                }
                if (entity.JE != null)
                {
                    strSql += "\"JE\",";
                }
                if (entity.JXSE != null)
                {
                    strSql += "\"JXSE\",";
                }
                if (entity.RZJHYF != null)
                {
                    strSql += "\"RZJHYF\",";
                }
                if (entity.BZ != null)
                {
                    strSql += "\"BZ\",";
                }
                // Every column name is appended with a trailing comma, so the last character is
                // cut off here before the list is closed.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";
                // Parameters are added only in the second pass, one per "?", so their order
                // follows the values list rather than the column list text.
                List<System.Data.OleDb.OleDbParameter> para = new List<System.Data.OleDb.OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "?,";
                    para.Add(new System.Data.OleDb.OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "?,";
                    para.Add(new System.Data.OleDb.OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    strSql += "?,";
                    para.Add(new System.Data.OleDb.OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "?,";
                    para.Add(new System.Data.OleDb.OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "?,";
                    para.Add(new System.Data.OleDb.OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.FPDM))
                {
                    strSql += "?,";
                    para.Add(new System.Data.OleDb.OleDbParameter("FPDM", entity.FPDM));
                }
                if (entity.JE != null)
                {
                    strSql += "?,";
                    para.Add(new System.Data.OleDb.OleDbParameter("JE", entity.JE));
                }
                if (entity.JXSE != null)
                {
                    strSql += "?,";
                    para.Add(new System.Data.OleDb.OleDbParameter("JXSE", entity.JXSE));
                }
                if (entity.RZJHYF != null)
                {
                    strSql += "?,";
                    para.Add(new System.Data.OleDb.OleDbParameter("RZJHYF", entity.RZJHYF));
                }
                if (entity.BZ != null)
                {
                    strSql += "?,";
                    para.Add(new System.Data.OleDb.OleDbParameter("BZ", entity.BZ));
                }
                // Drops the comma left after the final "?" before closing the values list.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";
                // Returns the integer result of ExecuteCompilation for the finished insert
                // statement.
                return ExecuteCompilation(strSql, para, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // 6.修改传入的实体,根据GUID修改
        public int UpdateSB_YBNSR_ZZS_TLQY_XXCDD_MX2(SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity entity)
        {
            try
            {
                // Unlike insert, every non-key column is always written: a set field gets its
                // value and an unset one gets DBNull.Value, so an update clears any column the
                // entity leaves empty. For example, BBXMMC "" stores NULL, not an empty string,
                // and leaves no old value behind.
                string strSql = "update \"SB_YBNSR_ZZS_TLQY_XXCDD_MX2\" set ";
                List<System.Data.OleDb.OleDbParameter> para = new List<System.Data.OleDb.OleDbParameter>();

                // "ZJ" is not part of the set list; it only picks the row in the where clause
                // below.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "\"CZWDBH\" = ?,";
                    para.Add(new System.Data.OleDb.OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql += "\"CZWDBH\" = ?,";
                    para.Add(new System.Data.OleDb.OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    strSql += "\"CZWDXH\" = ?,";
                    para.Add(new System.Data.OleDb.OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSql += "\"CZWDXH\" = ?,";
                    para.Add(new System.Data.OleDb.OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "\"BBXMBM\" = ?,";
                    para.Add(new System.Data.OleDb.OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    strSql += "\"BBXMBM\" = ?,";
                    para.Add(new System.Data.OleDb.OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "\"BBXMMC\" = ?,";
                    para.Add(new System.Data.OleDb.OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    strSql += "\"BBXMMC\" = ?,";
                    para.Add(new System.Data.OleDb.OleDbParameter("BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.FPDM))
                {
                    strSql += "\"FPDM\" = ?,";
                    para.Add(new System.Data.OleDb.OleDbParameter("FPDM", entity.FPDM));
                }
                else
                {
                    strSql += "\"FPDM\" = ?,";
                    para.Add(new System.Data.OleDb.OleDbParameter("FPDM", DBNull.Value));
                }
                if (entity.JE != null)
                {
                    strSql += "\"JE\" = ?,";
                    para.Add(new System.Data.OleDb.OleDbParameter("JE", entity.JE));
                }
                else
                {
                    strSql += "\"JE\" = ?,";
                    para.Add(new System.Data.OleDb.OleDbParameter("JE", DBNull.Value));
                }
                if (entity.JXSE != null)
                {
                    strSql += "\"JXSE\" = ?,";
                    para.Add(new System.Data.OleDb.OleDbParameter("JXSE", entity.JXSE));
                }
                else
                {
                    strSql += "\"JXSE\" = ?,";
                    para.Add(new System.Data.OleDb.OleDbParameter("JXSE", DBNull.Value));
                }
                if (entity.RZJHYF != null)
                {
                    strSql += "\"RZJHYF\"  = ?,";
                    para.Add(new System.Data.OleDb.OleDbParameter("RZJHYF", entity.RZJHYF));
                }
                else
                {
                    strSql += "\"RZJHYF\"  = ?,";
                    para.Add(new System.Data.OleDb.OleDbParameter("RZJHYF", DBNull.Value));
                }
                if (entity.BZ != null)
                {
                    strSql += "\"BZ\" = ?,";
                    para.Add(new System.Data.OleDb.OleDbParameter("BZ", entity.BZ));
                }
                else
                {
                    strSql += "\"BZ\" = ?,";
                    para.Add(new System.Data.OleDb.OleDbParameter("BZ", DBNull.Value));
                }
                // Removes the trailing comma after the last assignment so that the where clause
                // can follow directly.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += " where \"ZJ\" = ?";
                // The key parameter is added last because its "?" is the last placeholder in the
                // statement; its quoted name has no effect on positional binding. If no row has
                // this "ZJ", nothing is changed.
                para.Add(new System.Data.OleDb.OleDbParameter("\"ZJ\"", entity.ZJ));

                // Returns ExecuteCompilation's integer result for the update.
                return ExecuteCompilation(strSql, para, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // 7.根据GUID删除
        public int DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX2(string deleteGUID)
        {
            try
            {
                // Deletes by the "ZJ" key; the single parameter binds by position, so its name
                // "DeleteGUID" is not used in matching.
                string strSql = "delete from \"SB_YBNSR_ZZS_TLQY_XXCDD_MX2\" where \"ZJ\" = ?";
                List<System.Data.OleDb.OleDbParameter> para = new List<System.Data.OleDb.OleDbParameter>();
                para.Add(new System.Data.OleDb.OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(strSql, para, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //根据申报单ID删除
        public int DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX2CZWDBH(string CZWDBH)
        {
            try
            {
                // Unlike the delete above, this matches on "CZWDBH", which no method here treats
                // as unique, so one call can remove many detail rows at once, or none.
                string strSql = "delete from \"SB_YBNSR_ZZS_TLQY_XXCDD_MX2\" where \"CZWDBH\" = ?";
                List<System.Data.OleDb.OleDbParameter> para = new List<System.Data.OleDb.OleDbParameter>();
                para.Add(new System.Data.OleDb.OleDbParameter("CZWDBH", CZWDBH));
                return ExecuteCompilation(strSql, para, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
