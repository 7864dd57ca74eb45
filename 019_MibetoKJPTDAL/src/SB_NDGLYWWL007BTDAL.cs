/*
 * Reads and writes rows of the SB_NDGLYWWL007BT table through OLE DB. Each method builds SQL text
 * with positional ? placeholders and a matching parameter list, then hands both to the inherited
 * ExecuteQuery for reads or to ExecuteCompilation for writes. The read methods also pass the
 * shared entityMap to ExecuteQuery. Screening and inserting include only the fields that carry a
 * value, while updating writes every non-key column and matches rows on CZWDBH. The SQL uses
 * quoted identifiers, || concatenation and to_date, which is Oracle-style syntax.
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
    /// Holds no state besides entityMap, so each method builds its own statement and parameters on
    /// every call.
    /// </summary>
    public class SB_NDGLYWWL007BTDAL : BaseDAL
    {
        //实体与数据库字段都一致时不用映射
        //实体与数据库字段部分不一致时可以用此方法设置哪些实体需要映射到数据库表中
        //也可以用此方法来设置实体字段名称与数据库字段名称
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Every key maps a property name to the same column name. Keys must stay unique because
        /// Dictionary.Add throws on a duplicate, so adding a column takes one new Add line with a
        /// new key.
        /// </summary>
        public SB_NDGLYWWL007BTDAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("QYXTZDBL", "QYXTZDBL");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
        }

        /// <summary>
        /// 通过ID查询单个SB_NDGLYWWL007BTEntity表实体
        /// </summary>
        /// <param name="queryGUID">主键ZJ</param>
        /// <returns>SB_NDGLYWWL007BTEntity</returns>
        public SB_NDGLYWWL007BTEntity QuerySB_NDGLYWWL007BTByGUID(string queryGUID)
        {
            try
            {
                // The single ? is bound from the parameter list by position; OLE DB does not use
                // the name QueryGUID for binding.
                string strSql = "select * from \"SB_NDGLYWWL007BT\" where \"ZJ\" = ?";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("QueryGUID", queryGUID));

                // The same entityMap used by the other read methods is passed here, so all reads
                // map columns onto the entity the same way.
                List<SB_NDGLYWWL007BTEntity> queryList = ExecuteQuery<SB_NDGLYWWL007BTEntity>(strSql, parameterList, CommandType.Text, entityMap);
                // If several rows share the ZJ, only the first one returned is kept. No match
                // yields null rather than an exception.
                if (queryList.Count > 0)
                    return queryList[0];
                else
                    return null;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 查询所有的SB_NDGLYWWL007BTEntity表实体
        /// </summary>
        /// <returns>SB_NDGLYWWL007BTEntity集合</returns>
        public List<SB_NDGLYWWL007BTEntity> QuerySB_NDGLYWWL007BTAll()
        {
            try
            {
                string strSql = "select * from \"SB_NDGLYWWL007BT\"";

                // This overload takes no parameter list because the statement has no placeholders.
                List<SB_NDGLYWWL007BTEntity> queryList = ExecuteQuery<SB_NDGLYWWL007BTEntity>(strSql, CommandType.Text, entityMap);
                // An empty table returns null, not an empty list, so callers must check for null
                // before iterating.
                if (queryList.Count > 0)
                    return queryList;
                else
                    return null;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 复合查询SB_NDGLYWWL007BTEntity表实体
        /// </summary>
        /// <param name="entity">SB_NDGLYWWL007BTEntity准备筛选的实体</param>
        /// <returns>SB_NDGLYWWL007BTEntity集合</returns>
        public List<SB_NDGLYWWL007BTEntity> ScreenSB_NDGLYWWL007BT(SB_NDGLYWWL007BTEntity entity)
        {
            try
            {
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // The constant 1=1 lets each filter below be appended with a leading and. It also
                // keeps the statement valid when no filter is set, in which case every row is
                // returned.
                string strSql = "select * from \"SB_NDGLYWWL007BT\" where 1=1";

                // Each filter appends its ? and adds its parameter in the same block. Because OLE
                // DB binds by position, the order of these blocks must stay the same as the order
                // of the placeholders they add.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and \"ZJ\" = ?";
                    parameterList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and \"CZWDBH\"  = ?";
                    parameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    strSql += " and \"CZWDXH\" = ?";
                    parameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    // This is a substring match built with || concatenation. For example, a value
                    // of 01 matches BBXMBM values such as A01 or 0123, not only an exact 01.
                    strSql += " and \"BBXMBM\" like '%'||?||'%'";
                    parameterList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += " and \"BBXMMC\" like '%'||?||'%'";
                    parameterList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                // A QYXTZDBL with no value adds no filter, so zero is still a real filter value
                // here.
                if (entity.QYXTZDBL.HasValue)
                {
                    strSql += " and \"QYXTZDBL\" = ?";
                    parameterList.Add(new OleDbParameter("QYXTZDBL", entity.QYXTZDBL));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    strSql += " and \"GXR\" like '%'||?||'%'";
                    parameterList.Add(new OleDbParameter("GXR", entity.GXR));
                }
                // A GXSJ equal to DateTime.MinValue (year 1, January 1) is treated as unset, the
                // same as null, and adds no filter.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime(01, 01, 0001))
                {
                    strSql += " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // The date is sent as text in yyyy-MM-dd HH:mm:ss so that it fits the to_date
                    // mask. The filter is therefore an exact match to the second, and it ignores
                    // any fraction of a second.
                    parameterList.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }
                // The order clause is appended after all filters, so results are always sorted by
                // CZWDXH.
                strSql += " order by \"CZWDXH\"";
                List<SB_NDGLYWWL007BTEntity> queryList = ExecuteQuery<SB_NDGLYWWL007BTEntity>(strSql, parameterList, CommandType.Text, entityMap);
                // If nothing matches, the method returns null rather than an empty list, as the
                // other read methods do.
                if (queryList.Count > 0)
                    return queryList;
                else
                    return null;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 插入SB_NDGLYWWL007BTEntity表实体
        /// </summary>
        /// <param name="entity">准备插入的实体</param>
        /// <returns>1插入成功，0插入失败，-1活动锁定</returns>
        public int InsertSB_NDGLYWWL007BT(SB_NDGLYWWL007BTEntity entity)
        {
            try
            {
                // The column list and the values list are built in two passes, using the same
                // eight conditions in the same order. This keeps the nth column lined up with the
                // nth ? and the nth parameter. Changing one pass without the other misaligns the
                // values.
                string strSql = "insert into \"SB_NDGLYWWL007BT\"(";
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "\"ZJ\",";
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "\"CZWDBH\",";
                }
                if (entity.CZWDXH != null)
                {
                    strSql += "\"CZWDXH\",";
                }
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "\"BBXMBM\",";
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "\"BBXMMC\",";
                }
                if (entity.QYXTZDBL.HasValue )
                {
                    strSql += "\"QYXTZDBL\",";
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "\"GXR\",";
                }
                if (entity.GXSJ != null && entity.GXSJ != new DateTime(01, 01, 0001))
                {
                    strSql += "\"GXSJ\",";
                }
                // Drops the trailing comma left by the last column added. For example,
                // ("ZJ","GXR", becomes ("ZJ","GXR".
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";

                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "?,";
                    parameterList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "?,";
                    parameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    strSql += "?,";
                    parameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "?,";
                    parameterList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "?,";
                    parameterList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (entity.QYXTZDBL.HasValue )
                {
                    strSql += "?,";
                    parameterList.Add(new OleDbParameter("QYXTZDBL", entity.QYXTZDBL));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "?,";
                    parameterList.Add(new OleDbParameter("GXR", entity.GXR));
                }
                if (entity.GXSJ != null && entity.GXSJ != new DateTime(01, 01, 0001))
                {
                    // Uses the same to_date mask as the GXSJ filter in the screen query.
                    strSql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameterList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                // Trims the values list the same way before the closing bracket is added.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";

                // The result of ExecuteCompilation is returned unchanged to the caller.
                return ExecuteCompilation(strSql, parameterList, CommandType.Text);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 修改SB_NDGLYWWL007BTEntity表实体
        /// </summary>
        /// <param name="entity">准备修改的实体</param>
        /// <returns>1修改成功，0修改失败，-1活动锁定</returns>
        public int UpdateSB_NDGLYWWL007BT(SB_NDGLYWWL007BTEntity entity)
        {
            try
            {
                // Unlike the insert, the update writes every non-key column. An empty or null
                // property sets its column to NULL through DBNull.Value, so callers must pass a
                // fully populated entity or those fields are cleared.
                string strSql = "update \"SB_NDGLYWWL007BT\" set ";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                // For example, an entity that carries only CZWDBH and GXR leaves BBXMBM, BBXMMC
                // and QYXTZDBL written as NULL.
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "\"CZWDBH\" = ?,";
                    parameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql += "\"CZWDBH\" = ?,";
                    parameterList.Add(new OleDbParameter("CZWDBH", System.DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    strSql += "\"CZWDXH\" = ?,";
                    parameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSql += "\"CZWDXH\" = ?,";
                    parameterList.Add(new OleDbParameter("CZWDXH", System.DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "\"BBXMBM\" = ?,";
                    parameterList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    strSql += "\"BBXMBM\" = ?,";
                    parameterList.Add(new OleDbParameter("BBXMBM", System.DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "\"BBXMMC\" = ?,";
                    parameterList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    strSql += "\"BBXMMC\" = ?,";
                    parameterList.Add(new OleDbParameter("BBXMMC", System.DBNull.Value));
                }
                // HasValue is checked rather than the value itself, so a QYXTZDBL of zero is
                // written as zero, not as NULL.
                if (entity.QYXTZDBL.HasValue)
                {
                    strSql += "\"QYXTZDBL\" = ?,";
                    parameterList.Add(new OleDbParameter("QYXTZDBL", entity.QYXTZDBL));
                }
                else
                {
                    strSql += "\"QYXTZDBL\" = ?,";
                    parameterList.Add(new OleDbParameter("QYXTZDBL", System.DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "\"GXR\" = ?,";
                    parameterList.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    strSql += "\"GXR\" = ?,";
                    parameterList.Add(new OleDbParameter("GXR", System.DBNull.Value));
                }
                if (entity.GXSJ != null && entity.GXSJ != new DateTime(01, 01, 0001))
                {
                    strSql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameterList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    // An unset GXSJ, whether null or DateTime.MinValue, passes DBNull into
                    // to_date, so the column is written as NULL.
                    strSql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameterList.Add(new OleDbParameter("GXSJ", System.DBNull.Value));
                }

                // Removes the comma after the last assignment. ZJ never appears in the set list,
                // so the key column is not changed.
                strSql = strSql.Substring(0, strSql.Length - 1);

                // Rows are matched on CZWDBH, not on the key ZJ, so every row sharing that CZWDBH
                // receives the same values. This parameter is added last so that it lines up with
                // the final ?.
                strSql += " where \"CZWDBH\" = ?";
                parameterList.Add(new OleDbParameter("\"CZWDBH\"", entity.CZWDBH));

                return ExecuteCompilation(strSql, parameterList, CommandType.Text);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 删除SB_NDGLYWWL007BTEntity表实体
        /// </summary>
        /// <param name="deleteGUID">准备删除实体的ID</param>
        /// <returns>1删除成功，0删除失败，-1活动锁定</returns>
        public int DeleteSB_NDGLYWWL007BT(string deleteGUID)
        {
            try
            {
                // Matches on the key column ZJ, so only rows with that exact ZJ are removed.
                string strSql = "delete from \"SB_NDGLYWWL007BT\" where \"ZJ\" = ?";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return ExecuteCompilation(strSql, parameterList, CommandType.Text);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        ///  删除SB_NDGLYWWL007BTEntity表实体
        /// </summary>
        /// <param name="CZWDBH">准备删除实体的CZWDBH</param>
        /// <returns>1删除成功，0删除失败，-1活动锁定</returns>
        public int DeleteSB_NDGLYWWL007BTByCZWDBH(string CZWDBH)
        {
            try
            {
                // Matches on CZWDBH, so every row carrying that value is removed by one statement.
                // This differs from the delete by ZJ above.
                string strSql = "delete from \"SB_NDGLYWWL007BT\" where \"CZWDBH\" = ?";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("CZWDBH", CZWDBH));

                // As in the other write methods, the result of ExecuteCompilation is returned as
                // is.
                return ExecuteCompilation(strSql, parameterList, CommandType.Text);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
    }
}
