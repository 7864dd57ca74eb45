/*
 * Reads and writes rows of the SB_JRQYCWBB_XQY_LRB_NB table through OLE DB, converting each row to
 * and from SB_JRQYCWBB_XQY_LRB_NBEntity. Every method builds SQL text with positional ?
 * placeholders and a matching list of OleDbParameter objects. Reads go to the inherited
 * ExecuteQuery and writes to ExecuteCompilation. The column map filled in the constructor is
 * shared by all three read methods. Those reads return null instead of an empty list when nothing
 * comes back. Insert and search use only the fields the entity has filled, while update always
 * writes every non-key column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 类名：SB_JRQYCWBB_XQY_LRB_NBDAL
    /// 描述：实体数据层--与数据表SB_JRQYCWBB_XQY_LRB_NB的所有操作
    /// </summary>
    public class SB_JRQYCWBB_XQY_LRB_NBDAL : BaseDAL
    {
        /// <summary>
        /// 利润表 年报字段与Entity字段的映射关系
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// 构造函数 初始化映射关系
        /// </summary>
        public SB_JRQYCWBB_XQY_LRB_NBDAL()
        {
            // Each of the seven columns maps to a property with the same name. The map is filled
            // once per instance and passed to every ExecuteQuery call, so a new column must be
            // listed here as well as in the insert, update and search builders.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BNLJJE", "BNLJJE");
            entityMap.Add("BYJE", "BYJE");
        }

        /// <summary>
        /// 根据ZJ查询一条记录
        /// </summary>
        /// <param name="queryGUID">要查询的GUID</param>
        /// <returns>Entity层 SB_JRQYCWBB_XQY_LRB_NB实体对象</returns>
        public SB_JRQYCWBB_XQY_LRB_NBEntity QuerySB_JRQYCWBB_XQY_LRB_NBByGUID(String queryGUID)
        {
            try
            {
                //SQL语句
                String strSql = "select * from SB_JRQYCWBB_XQY_LRB_NB where ZJ = ?";
                //参数
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // OLE DB binds ? placeholders by position, not by name, so "QueryGUID" is only a
                // label; this single value fills the single placeholder on ZJ.
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));
                //获取列表
                List<SB_JRQYCWBB_XQY_LRB_NBEntity> lstSB_JRQYCWBB_XQY_LRB_NBEntity = ExecuteQuery<SB_JRQYCWBB_XQY_LRB_NBEntity>(strSql, parameters, CommandType.Text, entityMap);
                //返回第一条记录
                if (lstSB_JRQYCWBB_XQY_LRB_NBEntity.Count > 0)
                {
                    // Only the first row is returned, and any further rows with the same ZJ are
                    // ignored.
                    return lstSB_JRQYCWBB_XQY_LRB_NBEntity[0];
                }
                else
                {
                    // No match yields null rather than an exception, so callers must test the
                    // result before using it.
                    return null;
                }
            }
            catch (Exception ex)
            {
                //抛出异常给调用者
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <returns>Entity层 SB_JRQYCWBB_XQY_LRB_NB实体集</returns>
        public List<SB_JRQYCWBB_XQY_LRB_NBEntity> QuerySB_JRQYCWBB_XQY_LRB_NBAll()
        {
            // Reads the whole table with no filter and no order by clause, so row order is
            // whatever the database returns.
            try
            {
                //SQL语句
                String strSql = "select * from SB_JRQYCWBB_XQY_LRB_NB";
                //获取列表
                List<SB_JRQYCWBB_XQY_LRB_NBEntity> lstSB_JRQYCWBB_XQY_LRB_NBEntity = ExecuteQuery<SB_JRQYCWBB_XQY_LRB_NBEntity>(strSql, CommandType.Text, entityMap);
                //返回
                if (lstSB_JRQYCWBB_XQY_LRB_NBEntity.Count > 0)
                {
                    return lstSB_JRQYCWBB_XQY_LRB_NBEntity;
                }
                else
                {
                    // An empty table gives null, not an empty list, the same empty case as the
                    // search method.
                    return null;
                }
            }
            catch (Exception ex)
            {
                //抛出异常给调用者
                throw ex;
            }
        }

        /// <summary>
        /// 根据查询条件进行查询
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns>Entity层 SB_JRQYCWBB_XQY_LRB_NB实体集</returns>
        public List<SB_JRQYCWBB_XQY_LRB_NBEntity> ScreenSB_JRQYCWBB_XQY_LRB_NB(SB_JRQYCWBB_XQY_LRB_NBEntity entity)
        {
            try
            {
                //参数
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                //SQL语句
                String strSql = "select * from SB_JRQYCWBB_XQY_LRB_NB where 1=1";

                //动态拼接SQL
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    // The constant 1=1 condition lets every optional filter start with " and"
                    // without tracking whether it is the first. Blank strings count as no filter,
                    // so an entity with nothing filled in matches every row.
                    strSql += " and ZJ  = ? ";
                    // Each parameter is added right after its placeholder is appended. This keeps
                    // the list order equal to the placeholder order, as positional binding
                    // requires.
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and CZWDBH  = ? ";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                // These fields are tested only against null, not for emptiness, so any assigned
                // value becomes an exact-match filter.
                if (entity.CZWDXH != null)
                {
                    strSql += " and CZWDXH = ?";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The value is wrapped in % on both sides by SQL string concatenation (||),
                    // making this a contains match; for example, BBXMBM 'ab' matches a stored
                    // 'xaby'.
                    strSql += " and BBXMBM like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }

                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    // The same contains match as BBXMBM, applied to BBXMMC.
                    strSql += " and BBXMMC like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }

                if (entity.BNLJJE != null)
                {
                    strSql += " and BNLJJE = ?";
                    parameters.Add(new OleDbParameter("BNLJJE", entity.BNLJJE));
                }

                if (entity.BYJE != null)
                {
                    strSql += " and BYJE = ?";
                    parameters.Add(new OleDbParameter("BYJE", entity.BYJE));
                }

                //order by
                strSql += " order by CZWDXH";

                //获取列表
                List<SB_JRQYCWBB_XQY_LRB_NBEntity> lstSB_JRQYCWBB_XQY_LRB_NBEntity = ExecuteQuery<SB_JRQYCWBB_XQY_LRB_NBEntity>(strSql, parameters, CommandType.Text, entityMap);
                // Results come back sorted by CZWDXH. A search with no hits returns null, like the
                // other read methods.
                if (lstSB_JRQYCWBB_XQY_LRB_NBEntity.Count > 0)
                {
                    return lstSB_JRQYCWBB_XQY_LRB_NBEntity;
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
        /// 插入一条记录
        /// </summary>
        /// <param name="entity">要保存的实体</param>
        /// <returns>int 成功的记录数</returns>
        public int InsertSB_JRQYCWBB_XQY_LRB_NB(SB_JRQYCWBB_XQY_LRB_NBEntity entity)
        {
            try
            {
                //SQL语句
                String strSql = "insert into SB_JRQYCWBB_XQY_LRB_NB(";

                //动态拼接插入字段
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    // The column list and the value list are built in two separate passes with
                    // identical conditions in identical order. Changing a condition in one pass
                    // but not the other would make the column count differ from the placeholder
                    // count.
                    strSql += "ZJ,";
                }

                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "CZWDBH,";
                }

                // Null fields are left out of the column list, so the database supplies its own
                // default or NULL for those columns.
                if (entity.CZWDXH != null)
                {
                    strSql += "CZWDXH,";
                }

                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "BBXMBM,";
                }

                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "BBXMMC,";
                }

                if (entity.BNLJJE != null)
                {
                    strSql += "BNLJJE,";
                }

                if (entity.BYJE != null)
                {
                    strSql += "BYJE,";
                }

                // Drops the trailing comma left by the last appended column. For example, with
                // only ZJ and BYJE set, "insert into SB_JRQYCWBB_XQY_LRB_NB(ZJ,BYJE," becomes
                // "...(ZJ,BYJE" before ") values (" is added.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";

                //动态拼接字段值
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "?,";
                    // Parameters are added in the same order as the columns above, so the first ?
                    // binds to the first listed column.
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                if (entity.CZWDXH != null)
                {
                    strSql += "?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }

                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "?,";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }

                if (entity.BNLJJE != null)
                {
                    strSql += "?,";
                    parameters.Add(new OleDbParameter("BNLJJE", entity.BNLJJE));
                }

                if (entity.BYJE != null)
                {
                    strSql += "?,";
                    parameters.Add(new OleDbParameter("BYJE", entity.BYJE));
                }

                // The same trim for the placeholders, so the example ends as "(ZJ,BYJE) values
                // (?,?)", with two parameters in that order.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";


                // Whatever count ExecuteCompilation returns is passed straight back to the caller.
                return ExecuteCompilation(strSql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                //抛出异常给调用者
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <param name="entity">要保存的实体</param>
        /// <returns>int 成功的记录数</returns>
        public int UpdateSB_JRQYCWBB_XQY_LRB_NB(SB_JRQYCWBB_XQY_LRB_NBEntity entity)
        {
            try
            {
                //SQL语句
                String strSql = "update SB_JRQYCWBB_XQY_LRB_NB set ";

                // Unlike insert, every non-key column is always written. A null or empty field
                // sets its column to NULL through DBNull.Value, so updating with a partly filled
                // entity clears the columns it left blank.
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                //动态拼接要更改的字段
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "CZWDBH = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // An empty CZWDBH string is stored as NULL, not as an empty string; the same
                    // holds for BBXMBM and BBXMMC below.
                    strSql += "CZWDBH = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }

                // The nullable fields follow the same rule, so a null in the entity overwrites any
                // stored value with NULL.
                if (entity.CZWDXH != null)
                {
                    strSql += "CZWDXH = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSql += "CZWDXH = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "BBXMBM = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    strSql += "BBXMBM = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "BBXMMC = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    strSql += "BBXMMC = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }

                if (entity.BNLJJE != null)
                {
                    strSql += "BNLJJE = ?,";
                    parameters.Add(new OleDbParameter("BNLJJE", entity.BNLJJE));
                }
                else
                {
                    strSql += "BNLJJE = ?,";
                    parameters.Add(new OleDbParameter("BNLJJE", DBNull.Value));
                }

                if (entity.BYJE != null)
                {
                    strSql += "BYJE = ?,";
                    parameters.Add(new OleDbParameter("BYJE", entity.BYJE));
                }
                else
                {
                    strSql += "BYJE = ?,";
                    parameters.Add(new OleDbParameter("BYJE", DBNull.Value));
                }

                // Every branch above appends a comma, so there is always exactly one trailing
                // comma to remove here.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += " where ZJ = ?";
                // The key is added last because its placeholder is the last one in the statement.
                // The entity's ZJ selects the row to change, and ZJ itself is never updated.
                parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                return ExecuteCompilation(strSql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                //抛出异常给调用者
                throw ex;
            }
        }

        /// <summary>
        /// 根据ZJ删除一条记录
        /// </summary>
        /// <param name="deleteGUID">要删除的GUID</param>
        /// <returns>int 成功的记录数</returns>
        public int DeleteSB_JRQYCWBB_XQY_LRB_NB(String deleteGUID)
        {
            try
            {
                //SQL语句
                String strSql = "delete from SB_JRQYCWBB_XQY_LRB_NB where ZJ = ?";
                //参数
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Removes the rows whose ZJ equals deleteGUID and returns ExecuteCompilation's
                // count as the method's result.
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(strSql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                //抛出异常给调用者
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除记录
        /// </summary>
        /// <param name="CZWDBH">要删除记录的CZWDBH</param>
        /// <returns>int 成功的记录数</returns>
        public int DeleteSB_JRQYCWBB_XQY_LRB_NBByCZWDBH(String CZWDBH)
        {
            try
            {
                //SQL语句
                String strSql = "delete from SB_JRQYCWBB_XQY_LRB_NB where CZWDBH = ?";
                //参数
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Unlike the ZJ delete, this can remove many rows at once: every row that shares
                // the given CZWDBH value.
                parameters.Add(new OleDbParameter("CZWDBH", CZWDBH));
                return ExecuteCompilation(strSql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                //抛出异常给调用者
                throw ex;
            }
        }
    }
}
