/*
 * Reads and writes rows of the SB_YBNSR_ZZS_HKQY_XXCDD_MX2 table through OleDb. Each method builds
 * SQL text with positional ? placeholders and hands it, with a parameter list, to the base class:
 * ExecuteQuery for reads and ExecuteCompilation for writes. Reads convert result columns through a
 * shared column map filled in the constructor, and they return null instead of an empty list when
 * nothing matches. Filtering and insertion include only the entity fields that are set, while
 * update writes every non-key column and stores NULL for fields left empty. In every method the
 * parameters must be added in the same order as the ? marks in the text, because OleDb binds them
 * by position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_YBNSR_ZZS_HKQY_XXCDD_MX2数据操作类
    /// </summary>
    public class SB_YBNSR_ZZS_HKQY_XXCDD_MX2DAL : BaseDAL
    {
        /// <summary>
        /// Column map passed to every ExecuteQuery call in this class. Each key equals its value,
        /// so each result column is paired with the entity member of the same name. It is filled
        /// once in the constructor and only read afterwards.
        /// </summary>
        private Dictionary<String, String> entityMap = new Dictionary<String, String>();
        /// <summary>
        /// 构造方法
        /// </summary>
        public SB_YBNSR_ZZS_HKQY_XXCDD_MX2DAL()
        {
            // Ten entries, one for each column that the SQL in this class names, so every column
            // read back has a map entry.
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
        /// <summary>
        /// 查询SB_YBNSR_ZZS_HKQY_XXCDD_MX2,通过ZJ查询
        /// </summary>
        /// <param name="queryGUID">主键</param>
        /// <returns>符合条件的记录，没有则返回null</returns>
        public SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX2ByGUID(string queryGUID)
        {
            try
            {
                // The single ? is bound by position to the one parameter below. The parameter's
                // name is not matched against anything in the text.
                string querySql = "select * from \"SB_YBNSR_ZZS_HKQY_XXCDD_MX2\" where \"ZJ\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity> entityList = ExecuteQuery<SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity>(querySql, parameters, CommandType.Text, entityMap);
                // Only the first row is returned; any further rows with the same ZJ value are
                // dropped. No match gives null rather than an exception.
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                // Any exception from the base query call reaches the caller; nothing is logged or
                // wrapped here.
                throw ex;
            }
        }
        /// <summary>
        /// 查询SB_YBNSR_ZZS_HKQY_XXCDD_MX2表所有数据
        /// </summary>
        /// <returns>数据记录集，如果没有记录则返回 null</returns>
        public List<SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity> QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX2All()
        {
            try
            {
                string querySql = "select * from \"SB_YBNSR_ZZS_HKQY_XXCDD_MX2\"";
                // This overload takes no parameter list, because the statement has no
                // placeholders.
                List<SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity> entityList = ExecuteQuery<SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity>(querySql, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list, so callers must check for null
                // before iterating or reading Count.
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    
        /// <summary>
        /// 根据查询的条件参数动态组装SQL，进行查询操作
        /// </summary>
        /// <param name="entity">查询条件参数</param>
        /// <returns>符合条件记录集</returns>
        public List<SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity> ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX2(SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity entity)
        {
            try
            {
                
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // "1=1" is always true, so each optional filter can be appended with a leading "
                // and" whether or not an earlier filter was added. With no fields set, the query
                // returns the whole table, or null if the table is empty.
                string strSql = "select * from \"SB_YBNSR_ZZS_HKQY_XXCDD_MX2\" where 1=1";
                // String members are tested with IsNullOrEmpty, so an empty string means "no
                // filter" for them.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and \"ZJ\"  = ?";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and \"CZWDBH\"  = ?";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // CZWDXH, JE, JXSE, RZJHYF and BZ are compared for equality and are skipped only
                // when null.
                if (entity.CZWDXH != null)
                {
                    strSql += " and \"CZWDXH\" = ?";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // BBXMBM, BBXMMC and FPDM match by substring: the value is joined between two
                    // % wildcards with the SQL || operator, so "12" matches "0123".
                    strSql += " and \"BBXMBM\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += " and \"BBXMMC\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.FPDM))
                {
                    strSql += " and \"FPDM\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("FPDM", entity.FPDM));
                }
                if (entity.JE != null)
                {
                    strSql += " and \"JE\" = ?";
                    parameters.Add(new OleDbParameter("JE", entity.JE));
                }
                if (entity.JXSE != null)
                {
                    strSql += " and \"JXSE\" = ?";
                    parameters.Add(new OleDbParameter("JXSE", entity.JXSE));
                }
                if (entity.RZJHYF != null)
                {
                    strSql += " and \"RZJHYF\" = ?";
                    parameters.Add(new OleDbParameter("RZJHYF", entity.RZJHYF));
                }
                if (entity.BZ != null)
                {
                    strSql += " and \"BZ\" = ?";
                    parameters.Add(new OleDbParameter("BZ", entity.BZ));
                }
                // For example, if only CZWDBH "A" and FPDM "12" are set, the text ends with where
                // 1=1 and "CZWDBH" = ? and "FPDM" like '%'||?||'%', and the parameters are ["A",
                // "12"] in that order.
                List<SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity> entityList = ExecuteQuery<SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity>(strSql, parameters, CommandType.Text, entityMap);
                // No match gives null, the same as the other read methods.
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="entity">实体参数</param>
        /// <returns>
        /// -1：添加失败
        ///  1：添加成功
        ///</returns>
        public int InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX2(SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity entity)
        {
            try
            {
                // The statement is built in two passes: first the column list, then the
                // placeholder list. Columns whose entity field is not set are left out, so the
                // database fills them with its column default or NULL.
                string insertSql = "insert into \"SB_YBNSR_ZZS_HKQY_XXCDD_MX2\"(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertSql += "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertSql += "\"CZWDBH\",";
                }
                if (entity.CZWDXH != null)
                {
                    insertSql += "\"CZWDXH\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insertSql += "\"BBXMBM\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insertSql += "\"BBXMMC\",";
                }
                if (!string.IsNullOrEmpty(entity.FPDM))
                {
                    insertSql += "\"FPDM\",";
                }
                if (entity.JE != null)
                {
                    insertSql += "\"JE\",";
                }
                if (entity.JXSE != null)
                {
                    insertSql += "\"JXSE\",";
                }
                if (entity.RZJHYF != null)
                {
                    insertSql += "\"RZJHYF\",";
                }
                if (entity.BZ != null)
                {
                    insertSql += "\"BZ\",";
                }
                // Removes the trailing comma left by the last column that was appended.
                insertSql = insertSql.Substring(0, insertSql.Length - 1);
                insertSql += ") values (";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // This second pass uses the same conditions in the same order as the first, so the
                // n-th ? and the n-th parameter line up with the n-th column. For example, with
                // only ZJ "k1" and JE set, the result is ("ZJ","JE") values (?,?) with parameters
                // [k1, JE].
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertSql += "?,";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertSql += "?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    insertSql += "?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insertSql += "?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insertSql += "?,";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.FPDM))
                {
                    insertSql += "?,";
                    parameters.Add(new OleDbParameter("FPDM", entity.FPDM));
                }
                if (entity.JE != null)
                {
                    insertSql += "?,";
                    parameters.Add(new OleDbParameter("JE", entity.JE));
                }
                if (entity.JXSE != null)
                {
                    insertSql += "?,";
                    parameters.Add(new OleDbParameter("JXSE", entity.JXSE));
                }
                if (entity.RZJHYF != null)
                {
                    insertSql += "?,";
                    parameters.Add(new OleDbParameter("RZJHYF", entity.RZJHYF));
                }
                if (entity.BZ != null)
                {
                    insertSql += "?,";
                    parameters.Add(new OleDbParameter("BZ", entity.BZ));
                }
                // Removes the trailing comma after the last "?", then closes the values list.
                insertSql = insertSql.Substring(0, insertSql.Length - 1);
                insertSql += ")";
                // The result of ExecuteCompilation is returned unchanged.
                return ExecuteCompilation(insertSql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据主键修改表SB_YBNSR_ZZS_HKQY_XXCDD_MX2数据记录
        /// </summary>
        /// <param name="entity">实体参数</param>
        /// <returns>
        /// -1：修改失败
        ///  1：修改成功
        ///</returns>
        public int UpdateSB_YBNSR_ZZS_HKQY_XXCDD_MX2(SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity entity)
        {
            try
            {
                // Unlike insert, every non-key column is always written, so the set list has the
                // same nine columns on every call.
                string updateSql = "update \"SB_YBNSR_ZZS_HKQY_XXCDD_MX2\" set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // In both branches the SQL fragment is the same; only the bound value differs. An
                // empty or null string is stored as DBNull.Value, so a field left blank in the
                // entity clears the stored value. To change one column, a caller must pass the
                // full row, for example one loaded with QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX2ByGUID.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    updateSql += "\"CZWDBH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    updateSql += "\"CZWDBH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                // Non-string members follow the same rule, but the test is only for null.
                if (entity.CZWDXH != null)
                {
                    updateSql += "\"CZWDXH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    updateSql += "\"CZWDXH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    updateSql += "\"BBXMBM\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    updateSql += "\"BBXMBM\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    updateSql += "\"BBXMMC\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    updateSql += "\"BBXMMC\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.FPDM))
                {
                    updateSql += "\"FPDM\" = ?,";
                    parameters.Add(new OleDbParameter("FPDM", entity.FPDM));
                }
                else
                {
                    updateSql += "\"FPDM\" = ?,";
                    parameters.Add(new OleDbParameter("FPDM", DBNull.Value));
                }
                if (entity.JE != null)
                {
                    updateSql += "\"JE\" = ?,";
                    parameters.Add(new OleDbParameter("JE", entity.JE));
                }
                else
                {
                    updateSql += "\"JE\" = ?,";
                    parameters.Add(new OleDbParameter("JE", DBNull.Value));
                }
                if (entity.JXSE != null)
                {
                    updateSql += "\"JXSE\" = ?,";
                    parameters.Add(new OleDbParameter("JXSE", entity.JXSE));
                }
                else
                {
                    updateSql += "\"JXSE\" = ?,";
                    parameters.Add(new OleDbParameter("JXSE", DBNull.Value));
                }
                if (entity.RZJHYF != null)
                {
                    updateSql += "\"RZJHYF\" = ?,";
                    parameters.Add(new OleDbParameter("RZJHYF", entity.RZJHYF));
                }
                else
                {
                    updateSql += "\"RZJHYF\" = ?,";
                    parameters.Add(new OleDbParameter("RZJHYF",DBNull.Value));
                }
                if (entity.BZ != null)
                {
                    updateSql += "\"BZ\" = ?,";
                    parameters.Add(new OleDbParameter("BZ", entity.BZ));
                }
                else
                {
                    updateSql += "\"BZ\" = ?,";
                    parameters.Add(new OleDbParameter("BZ",DBNull.Value));
                }
                // A trailing comma is always present at this point, because every column adds a
                // fragment ending in a comma.
                updateSql = updateSql.Substring(0, updateSql.Length - 1);
                // The where ? is the last placeholder, so the ZJ parameter has to be added after
                // all the set parameters. Its name plays no part in binding. ZJ itself is never
                // changed by this method.
                updateSql += " where \"ZJ\" = ?";
                parameters.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                // Returns ExecuteCompilation's result unchanged.
                return ExecuteCompilation(updateSql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据主键删除表SB_YBNSR_ZZS_HKQY_XXCDD_MX2中的数据
        /// </summary>
        /// <param name="deleteGUID">主键</param>
        /// <returns>
        /// -1：删除失败
        ///  1：删除成功
        ///</returns>
        public int DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX2(string deleteGUID)
        {
            try
            {
                // Deletes the rows whose ZJ equals the argument; the argument is bound to the
                // single ? by position.
                string deleteSql = "delete from \"SB_YBNSR_ZZS_HKQY_XXCDD_MX2\" where \"ZJ\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(deleteSql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据CZWDBH删除表SB_YBNSR_ZZS_HKQY_XXCDD_MX2中的数据
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>
        /// -1：删除失败
        ///  1：删除成功
        ///</returns>
        public int DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX2CZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes every row with the given CZWDBH value, which can be many rows at once,
                // unlike the delete by ZJ above.
                string deleteSql = "delete from \"SB_YBNSR_ZZS_HKQY_XXCDD_MX2\" where \"CZWDBH\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("CZWDBH", CZWDBH));
                // Returns ExecuteCompilation's result unchanged.
                return ExecuteCompilation(deleteSql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
