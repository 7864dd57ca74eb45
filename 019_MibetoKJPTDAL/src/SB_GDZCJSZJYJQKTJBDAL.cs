/*
 * Reads and writes rows of the SB_GDZCJSZJYJQKTJB table through OLE DB and maps each row to
 * SB_GDZCJSZJYJQKTJBEntity. Every method builds SQL text with positional ? placeholders and a
 * matching list of OleDbParameter objects, then passes both to ExecuteQuery or ExecuteCompilation
 * inherited from BaseDAL. Queries also pass entityMap, which the constructor fills once and which
 * is the only state shared between calls. Lookups, updates and one delete key on the ZJ column,
 * and a second delete keys on CZWDBH. The filter and insert statements include only fields that
 * hold values, while the update writes every column, and queries return null rather than an empty
 * list when nothing matches.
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
    ///  固定资产加速折旧预缴情况统计表数据绑定层。
    /// </summary>
    public class SB_GDZCJSZJYJQKTJBDAL : BaseDAL
    {
        /// <summary>
        /// Column-to-property map handed to ExecuteQuery with every select; each of the sixteen
        /// table columns maps to a property of the same name. Only the constructor adds to it, so
        /// its contents are the same for every query an instance runs.
        /// </summary>
        private Dictionary<String, String> entityMap = new Dictionary<String, String>();

        /// <summary>
        /// 构造函数。
        /// </summary>
        public SB_GDZCJSZJYJQKTJBDAL()
        {
            // Keys and values are identical; a new column needs one more entry here, and
            // Dictionary.Add throws if the same key is added twice.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("FWJZW_YZ", "FWJZW_YZ");
            entityMap.Add("FWJZW_BQZJ", "FWJZW_BQZJ");
            entityMap.Add("FWJZW_LJZJ", "FWJZW_LJZJ");
            entityMap.Add("JQSBHQTGDZC_YZ", "JQSBHQTGDZC_YZ");
            entityMap.Add("JQSBHQTGDZC_BQZJ", "JQSBHQTGDZC_BQZJ");
            entityMap.Add("JQSBHQTGDZC_LJZJ", "JQSBHQTGDZC_LJZJ");
            entityMap.Add("HJ_YZ", "HJ_YZ");
            entityMap.Add("HJ_BQZJ_ZCZJE", "HJ_BQZJ_ZCZJE");
            entityMap.Add("HJ_BQZJ_JSZJE", "HJ_BQZJ_JSZJE");
            entityMap.Add("HJ_LJZJ_ZCZJE", "HJ_LJZJ_ZCZJE");
            entityMap.Add("HJ_LJZJ_JSZJE", "HJ_LJZJ_JSZJE");
        }

        /// <summary>
        /// 查询一条数据。
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_GDZCJSZJYJQKTJBEntity QuerySB_GDZCJSZJYJQKTJBByGUID(String queryGUID)
        {
            try
            {
                // The OLE DB provider binds ? placeholders by position, not by name, so the name
                // given to the parameter below has no effect; only the order of parameters
                // matters.
                String SQL = "select * from \"SB_GDZCJSZJYJQKTJB\" where \"ZJ\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_GDZCJSZJYJQKTJBEntity> result = ExecuteQuery<SB_GDZCJSZJYJQKTJBEntity>(SQL, parameters, CommandType.Text, entityMap);
                // Only the first row is returned, even if several rows share the same ZJ; no row
                // yields null, so callers must check for null before use.
                if (result.Count > 0)
                {
                    return result[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The caught exception is thrown again, so callers receive the same exception
                // object that the query raised.
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有数据。
        /// </summary>
        /// <returns></returns>
        public List<SB_GDZCJSZJYJQKTJBEntity> QuerySB_GDZCJSZJYJQKTJBAll()
        {
            try
            {
                // Reads the whole table with no ordering clause, so row order is whatever the
                // database returns.
                String SQL = "select * from \"SB_GDZCJSZJYJQKTJB\"";
                List<SB_GDZCJSZJYJQKTJBEntity> result = ExecuteQuery<SB_GDZCJSZJYJQKTJBEntity>(SQL, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list; callers that loop over the result
                // must guard against null first.
                if (result.Count > 0)
                {
                    return result;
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
        /// 根据条件查询数据。
        /// </summary>
        /// <param name="entity">查询条件组成的实例。</param>
        /// <returns></returns>
        public List<SB_GDZCJSZJYJQKTJBEntity> ScreenSB_GDZCJSZJYJQKTJB(SB_GDZCJSZJYJQKTJBEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The always-true 1=1 lets every optional condition start with " and" without
                // tracking whether it is the first condition added.
                String SQL = "select * from \"SB_GDZCJSZJYJQKTJB\" where 1=1";
                // String fields act as a filter only when non-null and non-empty, so an empty
                // string matches every row. Each branch appends its ? and adds its parameter
                // together, which keeps placeholders and parameters in the same order.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    SQL += " and \"ZJ\" = ?";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    SQL += " and \"CZWDBH\"  = ?";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // CZWDXH and the amount fields use a plain null test, so a value of zero is still
                // a filter and matches only rows holding zero.
                if (entity.CZWDXH != null)
                {
                    SQL += " and \"CZWDXH\" = ?";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Code and name fields match as substrings: the || concatenation wraps the
                    // bound value in % wildcards on the database side, so BBXMBM "A1" matches
                    // "XA12". The value stays a bound parameter, but any % or _ it contains also
                    // acts as a wildcard.
                    SQL += " and \"BBXMBM\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    SQL += " and \"BBXMMC\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (entity.FWJZW_YZ != null)
                {
                    SQL += " and \"FWJZW_YZ\" = ?";
                    parameters.Add(new OleDbParameter("FWJZW_YZ", entity.FWJZW_YZ));
                }
                if (entity.FWJZW_BQZJ != null)
                {
                    SQL += " and \"FWJZW_BQZJ\" = ?";
                    parameters.Add(new OleDbParameter("FWJZW_BQZJ", entity.FWJZW_BQZJ));
                }
                if (entity.FWJZW_LJZJ != null)
                {
                    SQL += " and \"FWJZW_LJZJ\" = ?";
                    parameters.Add(new OleDbParameter("FWJZW_LJZJ", entity.FWJZW_LJZJ));
                }
                if (entity.JQSBHQTGDZC_YZ != null)
                {
                    SQL += " and \"JQSBHQTGDZC_YZ\" = ?";
                    parameters.Add(new OleDbParameter("JQSBHQTGDZC_YZ", entity.JQSBHQTGDZC_YZ));
                }
                if (entity.JQSBHQTGDZC_BQZJ != null)
                {
                    SQL += " and \"JQSBHQTGDZC_BQZJ\" = ?";
                    parameters.Add(new OleDbParameter("JQSBHQTGDZC_BQZJ", entity.JQSBHQTGDZC_BQZJ));
                }
                if (entity.JQSBHQTGDZC_LJZJ != null)
                {
                    SQL += " and \"JQSBHQTGDZC_LJZJ\" = ?";
                    parameters.Add(new OleDbParameter("JQSBHQTGDZC_LJZJ", entity.JQSBHQTGDZC_LJZJ));
                }
                if (entity.HJ_YZ != null)
                {
                    SQL += " and \"HJ_YZ\" = ?";
                    parameters.Add(new OleDbParameter("HJ_YZ", entity.HJ_YZ));
                }
                if (entity.HJ_BQZJ_ZCZJE != null)
                {
                    SQL += " and \"HJ_BQZJ_ZCZJE\" = ?";
                    parameters.Add(new OleDbParameter("HJ_BQZJ_ZCZJE", entity.HJ_BQZJ_ZCZJE));
                }
                if (entity.HJ_BQZJ_JSZJE != null)
                {
                    SQL += " and \"HJ_BQZJ_JSZJE\" = ?";
                    parameters.Add(new OleDbParameter("HJ_BQZJ_JSZJE", entity.HJ_BQZJ_JSZJE));
                }
                if (entity.HJ_LJZJ_ZCZJE != null)
                {
                    SQL += " and \"HJ_LJZJ_ZCZJE\" = ?";
                    parameters.Add(new OleDbParameter("HJ_LJZJ_ZCZJE", entity.HJ_LJZJ_ZCZJE));
                }
                if (entity.HJ_LJZJ_JSZJE != null)
                {
                    SQL += " and \"HJ_LJZJ_JSZJE\" = ?";
                    parameters.Add(new OleDbParameter("HJ_LJZJ_JSZJE", entity.HJ_LJZJ_JSZJE));
                }
                // Results are sorted by CZWDXH whatever filters apply. Example: an entity with
                // only CZWDBH = "D1" and BBXMMC = "x" gives where 1=1 and "CZWDBH" = ? and
                // "BBXMMC" like '%'||?||'%' order by "CZWDXH", with parameters D1 then x.
                SQL += " order by \"CZWDXH\"";
                List<SB_GDZCJSZJYJQKTJBEntity> result = ExecuteQuery<SB_GDZCJSZJYJQKTJBEntity>(SQL, parameters, CommandType.Text, entityMap);
                // No match returns null, as in the other queries. A null entity fails at the first
                // property access, and that exception is thrown again.
                if (result.Count > 0)
                {
                    return result;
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
        /// 插入一条数据。
        /// </summary>
        /// <param name="entity">插入实体。</param>
        /// <returns></returns>
        public int InsertSB_GDZCJSZJYJQKTJB(SB_GDZCJSZJYJQKTJBEntity entity)
        {
            try
            {
                // The column list and the value list are built in two passes that test the same
                // conditions in the same order; any change to one pass must be mirrored in the
                // other, or columns will pair with the wrong values.
                String SQL = "insert into \"SB_GDZCJSZJYJQKTJB\"(";
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    SQL += "\"ZJ\",";
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    SQL += "\"CZWDBH\",";
                }
                if (entity.CZWDXH != null)
                {
                    SQL += "\"CZWDXH\",";
                }
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    SQL += "\"BBXMBM\",";
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    SQL += "\"BBXMMC\",";
                }
                // Numeric fields are included whenever they are non-null, so zero is inserted as
                // zero rather than left out.
                if (entity.FWJZW_YZ != null)
                {
                    SQL += "\"FWJZW_YZ\",";
                }
                if (entity.FWJZW_BQZJ != null)
                {
                    SQL += "\"FWJZW_BQZJ\",";
                }
                if (entity.FWJZW_LJZJ != null)
                {
                    SQL += "\"FWJZW_LJZJ\",";
                }
                if (entity.JQSBHQTGDZC_YZ != null)
                {
                    SQL += "\"JQSBHQTGDZC_YZ\",";
                }
                if (entity.JQSBHQTGDZC_BQZJ != null)
                {
                    SQL += "\"JQSBHQTGDZC_BQZJ\",";
                }
                if (entity.JQSBHQTGDZC_LJZJ != null)
                {
                    SQL += "\"JQSBHQTGDZC_LJZJ\",";
                }
                if (entity.HJ_YZ != null)
                {
                    SQL += "\"HJ_YZ\",";
                }
                if (entity.HJ_BQZJ_ZCZJE != null)
                {
                    SQL += "\"HJ_BQZJ_ZCZJE\",";
                }
                if (entity.HJ_BQZJ_JSZJE != null)
                {
                    SQL += "\"HJ_BQZJ_JSZJE\",";
                }
                if (entity.HJ_LJZJ_ZCZJE != null)
                {
                    SQL += "\"HJ_LJZJ_ZCZJE\",";
                }
                if (entity.HJ_LJZJ_JSZJE != null)
                {
                    SQL += "\"HJ_LJZJ_JSZJE\",";
                }
                // Drops the trailing comma left by the last column appended. This relies on at
                // least one field holding a value; otherwise the character removed is the opening
                // parenthesis.
                SQL = SQL.Substring(0, SQL.Length - 1);
                SQL += ") values (";
                // Fields that fail their test are left out of the statement entirely, so those
                // columns receive the table's default or NULL rather than an explicit value.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    SQL += "?,";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    SQL += "?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    SQL += "?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    SQL += "?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    SQL += "?,";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (entity.FWJZW_YZ != null)
                {
                    SQL += "?,";
                    parameters.Add(new OleDbParameter("FWJZW_YZ", entity.FWJZW_YZ));
                }
                if (entity.FWJZW_BQZJ != null)
                {
                    SQL += "?,";
                    parameters.Add(new OleDbParameter("FWJZW_BQZJ", entity.FWJZW_BQZJ));
                }
                if (entity.FWJZW_LJZJ != null)
                {
                    SQL += "?,";
                    parameters.Add(new OleDbParameter("FWJZW_LJZJ", entity.FWJZW_LJZJ));
                }
                if (entity.JQSBHQTGDZC_YZ != null)
                {
                    SQL += "?,";
                    parameters.Add(new OleDbParameter("JQSBHQTGDZC_YZ", entity.JQSBHQTGDZC_YZ));
                }
                if (entity.JQSBHQTGDZC_BQZJ != null)
                {
                    SQL += "?,";
                    parameters.Add(new OleDbParameter("JQSBHQTGDZC_BQZJ", entity.JQSBHQTGDZC_BQZJ));
                }
                if (entity.JQSBHQTGDZC_LJZJ != null)
                {
                    SQL += "?,";
                    parameters.Add(new OleDbParameter("JQSBHQTGDZC_LJZJ", entity.JQSBHQTGDZC_LJZJ));
                }
                if (entity.HJ_YZ != null)
                {
                    SQL += "?,";
                    parameters.Add(new OleDbParameter("HJ_YZ", entity.HJ_YZ));
                }
                if (entity.HJ_BQZJ_ZCZJE != null)
                {
                    SQL += "?,";
                    parameters.Add(new OleDbParameter("HJ_BQZJ_ZCZJE", entity.HJ_BQZJ_ZCZJE));
                }
                if (entity.HJ_BQZJ_JSZJE != null)
                {
                    SQL += "?,";
                    parameters.Add(new OleDbParameter("HJ_BQZJ_JSZJE", entity.HJ_BQZJ_JSZJE));
                }
                if (entity.HJ_LJZJ_ZCZJE != null)
                {
                    SQL += "?,";
                    parameters.Add(new OleDbParameter("HJ_LJZJ_ZCZJE", entity.HJ_LJZJ_ZCZJE));
                }
                if (entity.HJ_LJZJ_JSZJE != null)
                {
                    SQL += "?,";
                    parameters.Add(new OleDbParameter("HJ_LJZJ_JSZJE", entity.HJ_LJZJ_JSZJE));
                }
                // Example: with only ZJ = "g1" and CZWDXH = 3 set, the statement becomes insert
                // into "SB_GDZCJSZJYJQKTJB"("ZJ","CZWDXH") values (?,?) with parameters g1 then 3.
                SQL = SQL.Substring(0, SQL.Length - 1);
                SQL += ")";
                // Returns the int that ExecuteCompilation reports for the statement; errors raised
                // there are caught and thrown again.
                return ExecuteCompilation(SQL, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新数据。
        /// </summary>
        /// <param name="entity">更新实体。</param>
        /// <returns></returns>
        public int UpdateSB_GDZCJSZJYJQKTJB(SB_GDZCJSZJYJQKTJBEntity entity)
        {
            try
            {
                // Unlike insert, every column except ZJ is always written: a set value is bound as
                // it is, anything else becomes DBNull. An entity with some fields unset therefore
                // clears those columns instead of leaving them untouched, so the entity should
                // hold the full row.
                String SQL = "update \"SB_GDZCJSZJYJQKTJB\" set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Empty strings are stored as NULL here, not as empty text.
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    SQL += "\"CZWDBH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    SQL += "\"CZWDBH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    SQL += "\"CZWDXH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    SQL += "\"CZWDXH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    SQL += "\"BBXMBM\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    SQL += "\"BBXMBM\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    SQL += "\"BBXMMC\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    SQL += "\"BBXMMC\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
                if (entity.FWJZW_YZ != null)
                {
                    SQL += "\"FWJZW_YZ\" = ?,";
                    parameters.Add(new OleDbParameter("FWJZW_YZ", entity.FWJZW_YZ));
                }
                else
                {
                    SQL += "\"FWJZW_YZ\" = ?,";
                    parameters.Add(new OleDbParameter("FWJZW_YZ", DBNull.Value));
                }
                if (entity.FWJZW_BQZJ != null)
                {
                    SQL += "\"FWJZW_BQZJ\" = ?,";
                    parameters.Add(new OleDbParameter("FWJZW_BQZJ", entity.FWJZW_BQZJ));
                }
                else
                {
                    SQL += "\"FWJZW_BQZJ\" = ?,";
                    parameters.Add(new OleDbParameter("FWJZW_BQZJ", DBNull.Value));
                }
                if (entity.FWJZW_LJZJ != null)
                {
                    SQL += "\"FWJZW_LJZJ\" = ?,";
                    parameters.Add(new OleDbParameter("FWJZW_LJZJ", entity.FWJZW_LJZJ));
                }
                else
                {
                    SQL += "\"FWJZW_LJZJ\" = ?,";
                    parameters.Add(new OleDbParameter("FWJZW_LJZJ", DBNull.Value));
                }
                if (entity.JQSBHQTGDZC_YZ != null)
                {
                    SQL += "\"JQSBHQTGDZC_YZ\" = ?,";
                    parameters.Add(new OleDbParameter("JQSBHQTGDZC_YZ", entity.JQSBHQTGDZC_YZ));
                }
                else
                {
                    SQL += "\"JQSBHQTGDZC_YZ\" = ?,";
                    parameters.Add(new OleDbParameter("JQSBHQTGDZC_YZ", DBNull.Value));
                }
                if (entity.JQSBHQTGDZC_BQZJ != null)
                {
                    SQL += "\"JQSBHQTGDZC_BQZJ\" = ?,";
                    parameters.Add(new OleDbParameter("JQSBHQTGDZC_BQZJ", entity.JQSBHQTGDZC_BQZJ));
                }
                else
                {
                    SQL += "\"JQSBHQTGDZC_BQZJ\" = ?,";
                    parameters.Add(new OleDbParameter("JQSBHQTGDZC_BQZJ", DBNull.Value));
                }
                if (entity.JQSBHQTGDZC_LJZJ != null)
                {
                    SQL += "\"JQSBHQTGDZC_LJZJ\" = ?,";
                    parameters.Add(new OleDbParameter("JQSBHQTGDZC_LJZJ", entity.JQSBHQTGDZC_LJZJ));
                }
                else
                {
                    SQL += "\"JQSBHQTGDZC_LJZJ\" = ?,";
                    parameters.Add(new OleDbParameter("JQSBHQTGDZC_LJZJ", DBNull.Value));
                }
                if (entity.HJ_YZ != null)
                {
                    SQL += "\"HJ_YZ\" = ?,";
                    parameters.Add(new OleDbParameter("HJ_YZ", entity.HJ_YZ));
                }
                else
                {
                    SQL += "\"HJ_YZ\" = ?,";
                    parameters.Add(new OleDbParameter("HJ_YZ", DBNull.Value));
                }
                if (entity.HJ_BQZJ_ZCZJE != null)
                {
                    SQL += "\"HJ_BQZJ_ZCZJE\" = ?,";
                    parameters.Add(new OleDbParameter("HJ_BQZJ_ZCZJE", entity.HJ_BQZJ_ZCZJE));
                }
                else
                {
                    SQL += "\"HJ_BQZJ_ZCZJE\" = ?,";
                    parameters.Add(new OleDbParameter("HJ_BQZJ_ZCZJE", DBNull.Value));
                }
                if (entity.HJ_BQZJ_JSZJE != null)
                {
                    SQL += "\"HJ_BQZJ_JSZJE\" = ?,";
                    parameters.Add(new OleDbParameter("HJ_BQZJ_JSZJE", entity.HJ_BQZJ_JSZJE));
                }
                else
                {
                    SQL += "\"HJ_BQZJ_JSZJE\" = ?,";
                    parameters.Add(new OleDbParameter("HJ_BQZJ_JSZJE", DBNull.Value));
                }
                if (entity.HJ_LJZJ_ZCZJE != null)
                {
                    SQL += "\"HJ_LJZJ_ZCZJE\" = ?,";
                    parameters.Add(new OleDbParameter("HJ_LJZJ_ZCZJE", entity.HJ_LJZJ_ZCZJE));
                }
                else
                {
                    SQL += "\"HJ_LJZJ_ZCZJE\" = ?,";
                    parameters.Add(new OleDbParameter("HJ_LJZJ_ZCZJE", DBNull.Value));
                }
                if (entity.HJ_LJZJ_JSZJE != null)
                {
                    SQL += "\"HJ_LJZJ_JSZJE\" = ?,";
                    parameters.Add(new OleDbParameter("HJ_LJZJ_JSZJE", entity.HJ_LJZJ_JSZJE));
                }
                else
                {
                    SQL += "\"HJ_LJZJ_JSZJE\" = ?,";
                    parameters.Add(new OleDbParameter("HJ_LJZJ_JSZJE", DBNull.Value));
                }
                // This always removes a real trailing comma, because every branch above appends a
                // column whether or not its value is set.
                SQL = SQL.Substring(0, SQL.Length - 1);
                // ZJ is not in the set list and only selects the row. Its parameter is added last
                // so it binds to this final ?, giving fifteen set parameters followed by ZJ,
                // sixteen in all; the quoted name it carries is ignored by positional binding.
                SQL += " where \"ZJ\" = ?";
                parameters.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                // If no row has this ZJ, the statement still runs and changes nothing.
                return ExecuteCompilation(SQL, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除数据。
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteSB_GDZCJSZJYJQKTJB(String deleteGUID)
        {
            try
            {
                // Deletes the rows whose ZJ equals the given value, or nothing if none match.
                String SQL = "delete from \"SB_GDZCJSZJYJQKTJB\" where \"ZJ\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // As with the other statements, the parameter name has no effect; the value binds
                // to the single ? by position.
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(SQL, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除。
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteSB_GDZCJSZJYJQKTJBByCZWDBH(String CZWDBH)
        {
            try
            {
                // Removes every row that shares the given CZWDBH, which can be many rows, unlike
                // the delete keyed on ZJ.
                String SQL = "delete from \"SB_GDZCJSZJYJQKTJB\" where \"CZWDBH\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("CZWDBH", CZWDBH));
                // Returns the int that ExecuteCompilation reports for the delete.
                return ExecuteCompilation(SQL, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
