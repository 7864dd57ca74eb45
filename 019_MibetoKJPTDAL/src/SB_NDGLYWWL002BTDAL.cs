/*
 * Builds parameterized SQL text for the SB_NDGLYWWL002BT table and hands it to the inherited
 * ExecuteQuery and ExecuteCompilation helpers of BaseDAL. The shared entityMap, filled once in the
 * constructor, goes with every read call. The read methods return null instead of an empty list
 * when nothing matches. Screen and insert add a clause only for the fields that hold a value,
 * while update always writes all eight non-ZJ columns. Because OLE DB binds "?" placeholders by
 * position, each method adds its parameters in exactly the order their placeholders appear in the
 * text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// Holds no connection or state of its own beyond the column map, so one instance can serve
    /// several calls in sequence.
    /// </summary>
    public class SB_NDGLYWWL002BTDAL : BaseDAL
    {
        /// <summary>
        /// Column-to-property pairs passed unchanged to every ExecuteQuery call in this class; here
        /// each key equals its value.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Registers the nine columns of the table; Dictionary.Add throws on a duplicate key, so
        /// each name appears once.
        /// </summary>
        public SB_NDGLYWWL002BTDAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("SFAYQZBLTQZL", "SFAYQZBLTQZL");
            entityMap.Add("MCZBTQZL", "MCZBTQZL");
            entityMap.Add("BNDSFQDCBFTXY", "BNDSFQDCBFTXY");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
        }

        /// <summary>
        /// 根据GUID查询SB_NDGLYWWL002BT表
        /// </summary>
        /// <param name="queryGUID">记录编号</param>
        /// <returns>SB_NDGLYWWL002BTEntity</returns>
        public SB_NDGLYWWL002BTEntity QuerySB_NDGLYWWL002BTByGUID(string queryGUID)
        {
            try
            {
                // Looks the row up by its ZJ column; only the first row of the result is returned
                // even if several share the value.
                string sql = "select * from \"SB_NDGLYWWL002BT\" where \"ZJ\" = ?";
                List<OleDbParameter> param = new List<OleDbParameter>();
                // The parameter name is not referenced by the text, since the "?" placeholder
                // binds by position.
                param.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<SB_NDGLYWWL002BTEntity> resultArr = ExecuteQuery<SB_NDGLYWWL002BTEntity>(sql, param, CommandType.Text, entityMap);
                // A miss yields null rather than an empty entity, so callers must null-check
                // before reading fields.
                if (resultArr.Count > 0)
                {
                    return resultArr[0];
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
        /// 查询SB_NDGLYWWL002BT表
        /// </summary>
        /// <returns>List<SB_NDGLYWWL002BTEntity></returns>
        public List<SB_NDGLYWWL002BTEntity> QuerySB_NDGLYWWL002BTAll()
        {
            try
            {
                // Has no filter and no order by, so row order is whatever the database returns.
                string sql = "select * from \"SB_NDGLYWWL002BT\"";

                List<SB_NDGLYWWL002BTEntity> resultArr = ExecuteQuery<SB_NDGLYWWL002BTEntity>(sql, CommandType.Text, entityMap);
                if (resultArr.Count > 0)
                {
                    return resultArr;
                }
                else
                {
                    // Null here, not an empty list, when the table has no rows.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 筛选SB_NDGLYWWL002BT表
        /// </summary>
        /// <returns>List<SB_NDGLYWWL002BTEntity></returns>
        public List<SB_NDGLYWWL002BTEntity> ScreenSB_NDGLYWWL002BT(SB_NDGLYWWL002BTEntity entity)
        {
            try
            {
                List<OleDbParameter> param = new List<OleDbParameter>();
                // The constant true condition lets every optional filter below start with " and "
                // without tracking whether it is the first.
                string sql = "select * from \"SB_NDGLYWWL002BT\" where 1=1";

                // Strings are filtered only when non-null and non-empty, so an empty string means
                // "no filter on this column" rather than "match empty".
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and \"ZJ\" = ?";
                    param.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and \"CZWDBH\"  = ?";
                    param.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // These fields are tested only against null, so a set value such as zero still
                // becomes an equality filter.
                if (entity.CZWDXH != null)
                {
                    sql += " and \"CZWDXH\" = ?";
                    param.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Concatenating '%' on both sides turns the bound value into a substring
                    // match, e.g. BBXMBM "12" matches any code containing "12"; GXR below is
                    // matched the same way.
                    sql += " and \"BBXMBM\" like '%'||?||'%'";
                    param.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (entity.SFAYQZBLTQZL != null)
                {
                    sql += " and \"SFAYQZBLTQZL\" = ?";
                    param.Add(new OleDbParameter("SFAYQZBLTQZL", entity.SFAYQZBLTQZL));
                }
                if (entity.MCZBTQZL != null)
                {
                    sql += " and \"MCZBTQZL\" = ?";
                    param.Add(new OleDbParameter("MCZBTQZL", entity.MCZBTQZL));
                }
                if (entity.BNDSFQDCBFTXY != null)
                {
                    sql += " and \"BNDSFQDCBFTXY\" = ?";
                    param.Add(new OleDbParameter("BNDSFQDCBFTXY", entity.BNDSFQDCBFTXY));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and \"GXR\" like '%'||?||'%'";
                    param.Add(new OleDbParameter("GXR", entity.GXR));
                }
                // A GXSJ equal to the default DateTime is treated like null and adds no filter.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    sql += " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // The value is sent as text whose .NET format lines up field for field with
                    // the to_date pattern, so to_date turns it back into a database date for an
                    // exact match to the second.
                    param.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }
                // Results are always sorted by CZWDXH, whichever filters were applied.
                sql += " order by \"CZWDXH\"";

                List<SB_NDGLYWWL002BTEntity> resultArr = ExecuteQuery<SB_NDGLYWWL002BTEntity>(sql, param, CommandType.Text, entityMap);
                if (resultArr.Count > 0)
                {
                    return resultArr;
                }
                else
                {
                    // An empty match returns null, the same convention as the other read methods.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 增加一条SB_NDGLYWWL002BT记录
        /// </summary>
        /// <param name="entity">SB_NDGLYWWL002BTEntity对象</param>
        /// <returns></returns>
        public int InsertSB_NDGLYWWL002BT(SB_NDGLYWWL002BTEntity entity)
        {
            try
            {
                string sql = "insert into \"SB_NDGLYWWL002BT\"(";

                // The column list and the values list are built by two passes with identical
                // conditions in the same order, so the Nth column always pairs with the Nth
                // placeholder and parameter.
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
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "\"BBXMBM\",";
                }
                if (entity.SFAYQZBLTQZL != null)
                {
                    sql += "\"SFAYQZBLTQZL\",";
                }
                if (entity.MCZBTQZL != null)
                {
                    sql += "\"MCZBTQZL\",";
                }
                if (entity.BNDSFQDCBFTXY != null)
                {
                    sql += "\"BNDSFQDCBFTXY\",";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "\"GXR\",";
                }
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    sql += "\"GXSJ\",";
                }

                // Drops the trailing comma left by the last appended column before closing the
                // column list.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";

                List<OleDbParameter> param = new List<OleDbParameter>();

                // Second pass adds one placeholder and one positional parameter per column chosen
                // above.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "?,";
                    param.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "?,";
                    param.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "?,";
                    param.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "?,";
                    param.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (entity.SFAYQZBLTQZL != null)
                {
                    sql += "?,";
                    param.Add(new OleDbParameter("SFAYQZBLTQZL", entity.SFAYQZBLTQZL));
                }
                if (entity.MCZBTQZL != null)
                {
                    sql += "?,";
                    param.Add(new OleDbParameter("MCZBTQZL", entity.MCZBTQZL));
                }
                if (entity.BNDSFQDCBFTXY != null)
                {
                    sql += "?,";
                    param.Add(new OleDbParameter("BNDSFQDCBFTXY", entity.BNDSFQDCBFTXY));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "?,";
                    param.Add(new OleDbParameter("GXR", entity.GXR));
                }
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    // Here the DateTime object itself is bound to the to_date placeholder, unlike
                    // the screen method, which binds formatted text.
                    sql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    param.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }

                // Removes the comma after the last placeholder before closing the values list.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // Returns whatever integer ExecuteCompilation yields for the insert.
                return ExecuteCompilation(sql, param, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条SB_NDGLYWWL002BT记录
        /// </summary>
        /// <param name="entity">SB_NDGLYWWL002BTEntity对象</param>
        /// <returns></returns>
        public int UpdateSB_NDGLYWWL002BT(SB_NDGLYWWL002BTEntity entity)
        {
            try
            {
                // Every non-key column is always assigned, so fields left null or empty on the
                // entity overwrite stored values with NULL instead of leaving them unchanged.
                string sql = "update \"SB_NDGLYWWL002BT\" set ";

                List<OleDbParameter> param = new List<OleDbParameter>();

                // Both branches emit the same assignment text; only the bound value differs,
                // entity value or DBNull.Value.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "\"CZWDBH\" = ?,";
                    param.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "\"CZWDBH\" = ?,";
                    param.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }

                // For non-string fields only null maps to NULL; any set value is written as given.
                if (entity.CZWDXH != null)
                {
                    sql += "\"CZWDXH\" = ?,";
                    param.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "\"CZWDXH\" = ?,";
                    param.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "\"BBXMBM\" = ?,";
                    param.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "\"BBXMBM\" = ?,";
                    param.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }

                if (entity.SFAYQZBLTQZL != null)
                {
                    sql += "\"SFAYQZBLTQZL\" = ?,";
                    param.Add(new OleDbParameter("SFAYQZBLTQZL", entity.SFAYQZBLTQZL));
                }
                else
                {
                    sql += "\"SFAYQZBLTQZL\" = ?,";
                    param.Add(new OleDbParameter("SFAYQZBLTQZL", DBNull.Value));
                }

                if (entity.MCZBTQZL != null)
                {
                    sql += "\"MCZBTQZL\" = ?,";
                    param.Add(new OleDbParameter("MCZBTQZL", entity.MCZBTQZL));
                }
                else
                {
                    sql += "\"MCZBTQZL\" = ?,";
                    param.Add(new OleDbParameter("MCZBTQZL", DBNull.Value));
                }

                if (entity.BNDSFQDCBFTXY != null)
                {
                    sql += "\"BNDSFQDCBFTXY\" = ?,";
                    param.Add(new OleDbParameter("BNDSFQDCBFTXY", entity.BNDSFQDCBFTXY));
                }
                else
                {
                    sql += "\"BNDSFQDCBFTXY\" = ?,";
                    param.Add(new OleDbParameter("BNDSFQDCBFTXY", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "\"GXR\" = ?,";
                    param.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    sql += "\"GXR\" = ?,";
                    param.Add(new OleDbParameter("GXR", DBNull.Value));
                }

                // A default DateTime is written as NULL just like a null GXSJ.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    sql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    param.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    param.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }

                // Strips the comma after the last assignment so the where clause can follow.
                sql = sql.Substring(0, sql.Length - 1);
                // Rows are matched on CZWDBH, not ZJ, so every row sharing that CZWDBH receives
                // the same values in one statement.
                sql += " where \"CZWDBH\" = ?";

                // Added last because the where placeholder is the final "?" in the text; the
                // quoted name plays no part in binding.
                param.Add(new OleDbParameter("\"CZWDBH\"", entity.CZWDBH));

                return ExecuteCompilation(sql, param, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除SB_NDGLYWWL002BT表
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns></returns>
        public int DeleteSB_NDGLYWWL002BT(string deleteGUID)
        {
            try
            {
                // Removes only the rows whose ZJ equals the argument; the returned integer comes
                // from ExecuteCompilation.
                string sql = "delete from \"SB_NDGLYWWL002BT\" where \"ZJ\" = ?";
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
        /// 删除SB_NDGLYWWL002BT表
        /// </summary>
        /// <param name="CZWDBH">操作维度编号</param>
        /// <returns></returns>
        public int DeleteSB_NDGLYWWL002BTByCZWDBH(string CZWDBH)
        {
            try
            {
                // Unlike the ZJ-based delete, this removes every row that shares the given CZWDBH
                // in one statement.
                string sql = "delete from \"SB_NDGLYWWL002BT\" where \"CZWDBH\" = ?";
                List<OleDbParameter> param = new List<OleDbParameter>();
                param.Add(new OleDbParameter("CZWDBH", CZWDBH));

                return ExecuteCompilation(sql, param, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
