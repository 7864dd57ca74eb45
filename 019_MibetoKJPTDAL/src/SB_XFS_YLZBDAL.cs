/*
 * Reads and writes rows of the SB_XFS_YLZB table through the OLE DB helpers inherited from
 * BaseDAL: ExecuteQuery for reads and ExecuteCompilation for writes. Every read passes the
 * entityMap filled by the constructor so result rows become SB_XFS_YLZBEntity objects. The filter,
 * insert and update methods build their SQL text one clause at a time with positional "?"
 * placeholders. Because OLE DB binds such placeholders by position, each parameter is added in the
 * same branch and order as its placeholder. The query methods return null instead of an empty list
 * when no row comes back, and every method rethrows whatever it catches.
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
    /// SB_XFS_YLZB数据表对应数据访问类
    /// </summary>
    public class SB_XFS_YLZBDAL: BaseDAL
    {
        /// <summary>
        /// Column-to-property name pairs handed to every ExecuteQuery call; here each key and its
        /// value are the same string.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Dictionary.Add throws on a repeated key, so each of the ten names can appear only once
        /// in this list.
        /// </summary>
        public SB_XFS_YLZBDAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("DESL", "DESL");
            entityMap.Add("BLSLS", "BLSLS");
            entityMap.Add("XSSL", "XSSL");
            entityMap.Add("XSE", "XSE");
            entityMap.Add("YNSE", "YNSE");
        }

        /// <summary>
        /// 根据GUID获取SB_XFS_YLZB实体
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>返回SB_XFS_YLZB实体</returns>
        public SB_XFS_YLZBEntity QuerySB_XFS_YLZBByGUID(string queryGUID)
        {
            try
            {
                // ZJ is the row key that the GUID is matched against.
                string sql = "select * from SB_XFS_YLZB where ZJ = ?";
                List<OleDbParameter> param = new List<OleDbParameter>();
                // The name "QueryGUID" is only a label: the value fills the single "?" by
                // position.
                param.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_XFS_YLZBEntity> entityList = ExecuteQuery<SB_XFS_YLZBEntity>(sql, param, CommandType.Text, entityMap);
                // Only the first matching row is returned, and null when there is none, so callers
                // must check for null.
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取SB_XFS_YLZB所有实体
        /// </summary>
        /// <returns>返回SB_XFS_YLZB集合</returns>
        public List<SB_XFS_YLZBEntity> QuerySB_XFS_YLZBAll()
        {
            try
            {
                string sql = "select * from SB_XFS_YLZB";
                // This uses the overload without parameters, because the statement has no
                // placeholders.
                List<SB_XFS_YLZBEntity> entityList = ExecuteQuery<SB_XFS_YLZBEntity>(sql, CommandType.Text, entityMap);
                // A table with no rows gives null rather than an empty list, so callers cannot
                // iterate the result without a null check.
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
        /// 按条件获取SB_XFS_YLZB实体
        /// </summary>
        /// <returns>返回SB_XFS_YLZB集合</returns>
        public List<SB_XFS_YLZBEntity> ScreenSB_XFS_YLZB(SB_XFS_YLZBEntity entity)
        {
            try
            {
                // The entity passed in must not be null, since its properties are read directly
                // below.
                List<OleDbParameter> param = new List<OleDbParameter>();
                // "1=1" lets every optional filter start with " and" whichever filters are
                // present; with no filter set, the query returns the whole table.
                string sql = "select * from SB_XFS_YLZB where 1=1";
                // String filters apply only when the value is neither null nor empty, so an empty
                // string means "no filter" and cannot be used to search for empty values.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and ZJ = ?";
                    param.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and CZWDBH = ?";
                    param.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // Non-string fields filter whenever they are not null, so a zero value still adds
                // a condition (for example DESL = 0 adds " and DESL = ?").
                if (entity.CZWDXH != null)
                {
                    sql += " and CZWDXH = ?";
                    param.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // This is a substring match: the value is wrapped in '%' by string
                    // concatenation, so "01" matches "A01B". Any '%' or '_' in the value itself
                    // also acts as a wildcard.
                    sql += " and BBXMBM like '%'||?||'%'";
                    param.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    // The project name uses the same contains-style match as the project code
                    // above.
                    sql += " and BBXMMC like '%'||?||'%'";
                    param.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (entity.DESL != null)
                {
                    sql += " and DESL = ?";
                    param.Add(new OleDbParameter("DESL", entity.DESL));
                }
                if (entity.BLSLS != null)
                {
                    sql += " and BLSLS = ?";
                    param.Add(new OleDbParameter("BLSLS", entity.BLSLS));
                }
                if (entity.XSSL != null)
                {
                    sql += " and XSSL = ?";
                    param.Add(new OleDbParameter("XSSL", entity.XSSL));
                }
                if (entity.XSE != null)
                {
                    sql += " and XSE = ?";
                    param.Add(new OleDbParameter("XSE", entity.XSE));
                }
                if (entity.YNSE != null)
                {
                    sql += " and YNSE = ?";
                    param.Add(new OleDbParameter("YNSE", entity.YNSE));
                }
                // Each branch adds one placeholder and one parameter together, so the counts and
                // order always match here.
                List<SB_XFS_YLZBEntity> entityList = ExecuteQuery<SB_XFS_YLZBEntity>(sql, param, CommandType.Text, entityMap);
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
        /// 插入SB_XFS_YLZB
        /// </summary>
        /// <param name="entity">SB_XFS_YLZB种税源明细</param>
        /// <returns>返回影响行数</returns>
        public int InsertSB_XFS_YLZB(SB_XFS_YLZBEntity entity)
        {
            try
            {
                // Only fields that are set are named in the column list; omitted columns get the
                // database default or NULL. For example, with only ZJ and XSE set the final text
                // is "insert into SB_XFS_YLZB(ZJ,XSE) values (?,?)".
                string sql = "insert into SB_XFS_YLZB(";
                // The emptiness tests here must be identical to those in the values pass below. A
                // mismatch would shift every later value into the wrong column.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    //GUID
                    sql += "ZJ,";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    //持证网点编号
                    sql += "CZWDBH,";
                }
                if (entity.CZWDXH != null)
                {
                    //持证网点序号
                    sql += "CZWDXH,";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    //备案项目编码
                    sql += "BBXMBM,";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    //备案项目名称
                    sql += "BBXMMC,";
                }
                if (entity.DESL != null)
                {
                    //定额数量
                    sql += "DESL,";
                }
                if (entity.BLSLS != null)
                {
                    //比例税率/税率
                    sql += "BLSLS,";
                }
                if (entity.XSSL != null)
                {
                    //销售数量
                    sql += "XSSL,";
                }
                if (entity.XSE != null)
                {
                    //销售额
                    sql += "XSE,";
                }
                if (entity.YNSE != null)
                {
                    //应纳税额
                    sql += "YNSE,";
                }
                // Drops the trailing comma left by the last appended column. This assumes at least
                // one field was set; with every field empty it would cut the "(" instead and yield
                // text that is not a valid statement.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                List<OleDbParameter> param = new List<OleDbParameter>();
                // The second pass repeats the same conditions in the same order. This makes the
                // nth "?" and the nth parameter line up with the nth column named above.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    //GUID
                    sql += "?,";
                    param.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    //持证网点编号
                    sql += "?,";
                    param.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    //持证网点序号
                    sql += "?,";
                    param.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    //备案项目编码
                    sql += "?,";
                    param.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    //备案项目名称
                    sql += "?,";
                    param.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (entity.DESL != null)
                {
                    //定额数量
                    sql += "?,";
                    param.Add(new OleDbParameter("DESL", entity.DESL));
                }
                if (entity.BLSLS != null)
                {
                    //比例税率/税率
                    sql += "?,";
                    param.Add(new OleDbParameter("BLSLS", entity.BLSLS));
                }
                if (entity.XSSL != null)
                {
                    //销售数量
                    sql += "?,";
                    param.Add(new OleDbParameter("XSSL", entity.XSSL));
                }
                if (entity.XSE != null)
                {
                    //销售额
                    sql += "?,";
                    param.Add(new OleDbParameter("XSE", entity.XSE));
                }
                if (entity.YNSE != null)
                {
                    //应纳税额
                    sql += "?,";
                    param.Add(new OleDbParameter("YNSE", entity.YNSE));
                }
                // Removes the final comma from the placeholder list before closing it.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // Per the doc comment, the result is the number of affected rows.
                return ExecuteCompilation(sql, param, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改SB_XFS_YLZB
        /// </summary>
        /// <param name="entity">SB_XFS_YLZB种税源明细实体</param>
        /// <returns>返回影响行数</returns>
        public int UpdateSB_XFS_YLZB(SB_XFS_YLZBEntity entity)
        {
            try
            {
                // Every column except ZJ is always assigned. A field that is null, or an empty
                // string, is written as NULL, so a partly filled entity clears the columns it
                // leaves empty; load the full row before changing it.
                string sql = "update SB_XFS_YLZB set ";
                List<OleDbParameter> param = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    //持证网点编号
                    sql += "CZWDBH = ?,";
                    param.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    //持证网点编号
                    sql += "CZWDBH = ?,";
                    // DBNull.Value is what ADO.NET uses to send a database NULL.
                    param.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                // Numeric fields are nulled only when null, so zero is written as zero.
                if (entity.CZWDXH != null)
                {
                    //持证网点序号
                    sql += "CZWDXH = ?,";
                    param.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    //持证网点序号
                    sql += "CZWDXH = ?,";
                    param.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    //备案项目编码
                    sql += "BBXMBM = ?,";
                    param.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    //备案项目编码
                    sql += "BBXMBM = ?,";
                    param.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    //备案项目名称
                    sql += "BBXMMC = ?,";
                    param.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    //备案项目名称
                    sql += "BBXMMC = ?,";
                    param.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
                if (entity.DESL != null)
                {
                    //定额数量
                    sql += "DESL = ?,";
                    param.Add(new OleDbParameter("DESL", entity.DESL));
                }
                else
                {
                    //定额数量
                    sql += "DESL = ?,";
                    param.Add(new OleDbParameter("DESL", DBNull.Value));
                }
                if (entity.BLSLS != null)
                {
                    //比例税率/税率
                    sql += "BLSLS = ?,";
                    param.Add(new OleDbParameter("BLSLS", entity.BLSLS));
                }
                else
                {
                    //比例税率/税率
                    sql += "BLSLS = ?,";
                    param.Add(new OleDbParameter("BLSLS", DBNull.Value));
                }
                if (entity.XSSL != null)
                {
                    //销售数量
                    sql += "XSSL = ?,";
                    param.Add(new OleDbParameter("XSSL", entity.XSSL));
                }
                else
                {
                    //销售数量
                    sql += "XSSL = ?,";
                    param.Add(new OleDbParameter("XSSL", DBNull.Value));
                }
                if (entity.XSE != null)
                {
                    //销售额
                    sql += "XSE = ?,";
                    param.Add(new OleDbParameter("XSE", entity.XSE));
                }
                else
                {
                    //销售额
                    sql += "XSE = ?,";
                    param.Add(new OleDbParameter("XSE", DBNull.Value));
                }
                if (entity.YNSE != null)
                {
                    //应纳税额
                    sql += "YNSE = ?,";
                    param.Add(new OleDbParameter("YNSE", entity.YNSE));
                }
                else
                {
                    //应纳税额
                    sql += "YNSE = ?,";
                    param.Add(new OleDbParameter("YNSE", DBNull.Value));
                }
                // Nine assignments are always appended, so this trim always removes a comma.
                sql = sql.Substring(0, sql.Length - 1);
                // The key condition comes last, so its parameter must also be added last to match
                // the final "?".
                sql += " where ZJ = ?";
                // A ZJ that matches no row updates nothing and gives a count of 0.
                param.Add(new OleDbParameter("ZJ", entity.ZJ));

                return ExecuteCompilation(sql, param, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除对应实体
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>返回影响行数</returns>
        public int DeleteSB_XFS_YLZB(string deleteGUID)
        {
            try
            {
                // Deletes at most the rows whose key equals the given GUID; the returned count is
                // 0 when none match.
                string sql = "delete from SB_XFS_YLZB where ZJ = ?";
                List<OleDbParameter> param = new List<OleDbParameter>();
                param.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return ExecuteCompilation(sql, param, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 根据持证网点编号删除对应实体
        /// </summary>
        /// <param name="CZWDBH">持证网点编号</param>
        /// <returns>返回影响行数</returns>
        public int DeleteSB_XFS_YLZBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Unlike the key delete, this removes every row with that network-point number,
                // which can be many rows.
                string sql = "delete from SB_XFS_YLZB where CZWDBH = ?";
                List<OleDbParameter> param = new List<OleDbParameter>();
                param.Add(new OleDbParameter("CZWDBH", CZWDBH));

                // The returned count tells the caller how many rows for that number were removed.
                return ExecuteCompilation(sql, param, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
