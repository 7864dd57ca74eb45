/*
 * Builds parameterized SQL for the US_QYJSGXGL table, plus one join across Us_Jsgl, Us_Qyxx and
 * Us_Yhgl and one delete on US_YHGL, and runs it through ExecuteQuery or ExecuteCompilation
 * inherited from BaseDAL. Query methods turn each supplied field of a US_QYJSGXGLEntity into one
 * "and" clause plus one OleDb parameter, and most of them return null rather than an empty list
 * when nothing matches. Write methods build insert, update and delete statements the same way and
 * return whatever int ExecuteCompilation gives back. OleDb binds "?" placeholders by position, not
 * by parameter name, so every method adds its parameters in exactly the order its placeholders
 * appear in the SQL text. Two column maps filled once in the constructor are passed to
 * ExecuteQuery along with the SQL.
 */
using Mibeto.KJPT.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 企业角色关系管理
    /// </summary>
    public class US_QYJSGXGLDAL : BaseDAL
    {
        /// <summary>
        /// Maps each of the twelve US_QYJSGXGL column names to itself; every single-table query
        /// passes this map to ExecuteQuery.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();   // 实体映射

        /// <summary>
        /// Same twelve identity entries plus four more whose names match the aliases in
        /// Admin_ScreenUS_QYJSGXGL's select list; only that join query uses this map.
        /// </summary>
        private Dictionary<string, string> NewentityMap = new Dictionary<string, string>();   // 实体映射
        #region constructor
        /// <summary>
        /// Both maps are filled with Dictionary.Add, which throws on a duplicate key, so listing a
        /// column twice makes the constructor fail.
        /// </summary>
        public US_QYJSGXGLDAL()
        {
            this.entityMap.Add("ZJ", "ZJ");
            this.entityMap.Add("F_JSZJ", "F_JSZJ");
            this.entityMap.Add("F_QYZJ", "F_QYZJ");
            this.entityMap.Add("GXLB", "GXLB");
            this.entityMap.Add("YXKSSJ", "YXKSSJ");
            this.entityMap.Add("YXZZSJ", "YXZZSJ");
            this.entityMap.Add("RZMM", "RZMM");
            this.entityMap.Add("BZ", "BZ");
            this.entityMap.Add("QYBZ", "QYBZ");
            this.entityMap.Add("GXSJ", "GXSJ");
            this.entityMap.Add("GXR", "GXR");
            this.entityMap.Add("BCWZ", "BCWZ");

            this.NewentityMap.Add("ZJ", "ZJ");
            this.NewentityMap.Add("F_JSZJ", "F_JSZJ");
            this.NewentityMap.Add("F_QYZJ", "F_QYZJ");
            this.NewentityMap.Add("GXLB", "GXLB");
            this.NewentityMap.Add("YXKSSJ", "YXKSSJ");
            this.NewentityMap.Add("YXZZSJ", "YXZZSJ");
            this.NewentityMap.Add("RZMM", "RZMM");
            this.NewentityMap.Add("BZ", "BZ");
            this.NewentityMap.Add("QYBZ", "QYBZ");
            this.NewentityMap.Add("GXSJ", "GXSJ");
            this.NewentityMap.Add("GXR", "GXR");
            this.NewentityMap.Add("BCWZ", "BCWZ");
            // These four extra keys, F_JSMC, F_QYMC, F_QYSH and GXRMC, are exactly the alias names
            // given to columns from the joined tables in the Admin_ScreenUS_QYJSGXGL select list.
            this.NewentityMap.Add("F_JSMC", "F_JSMC");
            this.NewentityMap.Add("F_QYMC", "F_QYMC");
            this.NewentityMap.Add("F_QYSH", "F_QYSH");
            this.NewentityMap.Add("GXRMC", "GXRMC");
        }
        #endregion

        #region 高级查询

        /// <summary>
        /// 根据GUID查询实体
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public US_QYJSGXGLEntity QueryUS_QYJSGXGLByGUID(string queryGUID)
        {
            try
            {
                // The single "?" is bound to queryGUID and matched against ZJ.
                string queryStr = @"select * from US_QYJSGXGL where ZJ = ?";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<US_QYJSGXGLEntity> entities = this.ExecuteQuery<US_QYJSGXGLEntity>(queryStr, parms, CommandType.Text, entityMap);
                // If several rows share the ZJ value, only the first one ExecuteQuery returns is
                // used; null means no row matched.
                if (entities.Count > 0)
                {
                    return entities[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public List<US_QYJSGXGLEntity> QueryUS_QYJSGXGLAll()
        {
            try
            {
                string queryStr = @"select * from US_QYJSGXGL";
                // No parameters are needed, so this calls the ExecuteQuery overload without a
                // parameter list.
                List<US_QYJSGXGLEntity> entities = this.ExecuteQuery<US_QYJSGXGLEntity>(queryStr, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers must check for null
                // before iterating.
                if (entities.Count > 0)
                {
                    return entities;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// 根据条件查询
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<US_QYJSGXGLEntity> ScreenUS_QYJSGXGL(US_QYJSGXGLEntity entity)
        {
            try
            {
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // "where 1=1" is always true, so every optional filter can begin with " and"
                // whatever comes before it. With no criteria set, every row is returned, or null
                // if the table is empty.
                string queryStr = @"select * from US_QYJSGXGL where 1=1";
                // String criteria are skipped when null or "", so an empty string never filters.
                // The entity itself must not be null, because its properties are read directly.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    queryStr += " and ZJ = ?";
                    parms.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.F_JSZJ))
                {
                    queryStr += " and F_JSZJ = ?";
                    parms.Add(new OleDbParameter("F_JSZJ", entity.F_JSZJ));
                }
                if (!string.IsNullOrEmpty(entity.F_QYZJ))
                {
                    queryStr += " and F_QYZJ = ?";
                    parms.Add(new OleDbParameter("F_QYZJ", entity.F_QYZJ));
                }
                // Non-string criteria such as GXLB, the dates, QYBZ, GXSJ and BCWZ filter only
                // when they hold a value, and always as exact equality.
                if (entity.GXLB != null)
                {
                    queryStr += " and GXLB = ?";
                    parms.Add(new OleDbParameter("GXLB", entity.GXLB));
                }
                if (entity.YXKSSJ!=null)
                {
                    queryStr += " and YXKSSJ = ?";
                    parms.Add(new OleDbParameter("YXKSSJ", entity.YXKSSJ));
                }
                if (entity.YXZZSJ != null)
                {
                    queryStr += " and YXZZSJ = ?";
                    parms.Add(new OleDbParameter("YXZZSJ", entity.YXZZSJ));
                }
                if (!string.IsNullOrEmpty(entity.RZMM))
                {
                    // RZMM, BZ and GXR are substring matches: the parameter is concatenated
                    // between '%' wildcards with ||. For example, BZ = "x" becomes BZ like '%x%'.
                    queryStr += " and RZMM like '%'||?||'%'";
                    parms.Add(new OleDbParameter("RZMM", entity.RZMM));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    queryStr += " and BZ like '%'||?||'%'";
                    parms.Add(new OleDbParameter("BZ", entity.BZ));
                }
                if (entity.QYBZ != null)
                {
                    queryStr += " and QYBZ = ?";
                    parms.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                if (entity.GXSJ != null)
                {
                    queryStr += " and GXSJ = ?";
                    parms.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    queryStr += " and GXR like '%'||?||'%'";
                    parms.Add(new OleDbParameter("GXR", entity.GXR));
                }
                if (entity.BCWZ != null)
                {
                    queryStr += " and BCWZ = ?";
                    parms.Add(new OleDbParameter("BCWZ", entity.BCWZ));
                }
                // Example: F_QYZJ = "q1" and BZ = "x" give "select * from US_QYJSGXGL where 1=1
                // and F_QYZJ = ? and BZ like '%'||?||'%'" with parameters [q1, x], in that order.
                List<US_QYJSGXGLEntity> entities = this.ExecuteQuery<US_QYJSGXGLEntity>(queryStr, parms, CommandType.Text, entityMap);
                // No match returns null rather than an empty list, the same rule as the other
                // screening queries.
                if (entities.Count > 0)
                {
                    return entities;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// 根据条件查询(界面跟踪GUID)
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<US_QYJSGXGLEntity> Admin_ScreenUS_QYJSGXGL(US_QYJSGXGLEntity entity)
        {
            try
            {
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // Comma joins with equality conditions in the where clause act as inner joins: a
                // row is left out unless its f_jszj, f_qyzj and gxr each match a zj in Us_Jsgl,
                // Us_Qyxx and Us_Yhgl. The aliases F_JSMC, F_QYSH, F_QYMC and GXRMC line up with
                // the extra NewentityMap keys.
                string queryStr = @"select js.jsmc F_JSMC,qy.qysh F_QYSH,qy.qymc F_QYMC,qj.gxlb,qj.yxkssj,qj.yxzzsj,qj.rzmm,qj.bz,qj.qybz,yh.dlmc GXRMC,qj.gxsj,qj.bcwz,qj.zj,qj.f_jszj,qj.f_qyzj,qj.gxr 
from US_QYJSGXGL qj,Us_Jsgl js,Us_Qyxx qy,Us_Yhgl yh where qj.f_jszj = js.zj and qj.f_qyzj = qy.zj and qj.gxr = yh.zj";
                // Name filters on js.jsmc and qy.qymc are substring matches, while qy.qysh, rzmm
                // and the two key columns need an exact match. RZMM is an exact match here but a
                // substring match in ScreenUS_QYJSGXGL.
                if (!string.IsNullOrEmpty(entity.F_JSMC))
                {
                    queryStr += " and js.jsmc like '%'||?||'%'";
                    parms.Add(new OleDbParameter("F_JSMC", entity.F_JSMC));
                }
                if (!string.IsNullOrEmpty(entity.F_QYMC))
                {
                    queryStr += " and qy.qymc like '%'||?||'%'";
                    parms.Add(new OleDbParameter("F_QYMC", entity.F_QYMC));
                }
                if (!string.IsNullOrEmpty(entity.F_QYSH))
                {
                    queryStr += " and qy.qysh = ? ";
                    parms.Add(new OleDbParameter("F_QYSH", entity.F_QYSH));
                }
                if (!string.IsNullOrEmpty(entity.RZMM))
                {
                    queryStr += " and qj.rzmm = ? ";
                    parms.Add(new OleDbParameter("RZMM", entity.RZMM));
                }
                if (!string.IsNullOrEmpty(entity.F_QYZJ))
                {
                    queryStr += " and qj.f_qyzj = ? ";
                    parms.Add(new OleDbParameter("F_QYZJ", entity.F_QYZJ));
                }
                if (!string.IsNullOrEmpty(entity.F_JSZJ))
                {
                    queryStr += " and qj.f_jszj = ? ";
                    parms.Add(new OleDbParameter("F_JSZJ", entity.F_JSZJ));
                }
                // KSSJ and ZZSJ are strings, not dates. They are converted in SQL with the
                // 'yyyy/mm/dd hh24:mi:ss' format, so callers must send text in that layout with
                // slashes. A string in any other layout reaches the database unchanged.
                if (!string.IsNullOrEmpty(entity.KSSJ))
                {
                    // Lower bound on qj.gxsj; it is inclusive, so a row updated at exactly KSSJ is
                    // kept.
                    queryStr += " and to_date(?,'yyyy/mm/dd hh24:mi:ss') <= qj.gxsj";
                    parms.Add(new OleDbParameter("KSSJ", entity.KSSJ));
                }
                if (!string.IsNullOrEmpty(entity.ZZSJ))
                {
                    // Upper bound, also inclusive; when both bounds are set, the result is the
                    // closed range from KSSJ to ZZSJ.
                    queryStr += " and qj.gxsj <= to_date(?,'yyyy/mm/dd hh24:mi:ss')";
                    parms.Add(new OleDbParameter("ZZSJ", entity.ZZSJ));
                }




                // NewentityMap is used here, unlike the other queries, because the result includes
                // the four joined alias columns.
                List<US_QYJSGXGLEntity> entities = this.ExecuteQuery<US_QYJSGXGLEntity>(queryStr, parms, CommandType.Text, NewentityMap);
                if (entities.Count > 0)
                {
                    return entities;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        /// <summary>
        /// 根据条件查询(用户管理页面获取企业角色管理信息)
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<US_QYJSGXGLEntity> ScreenUS_QYJSGXGLYHGL(US_QYJSGXGLEntity entity)
        {
            try
            {
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // Only F_QYZJ is considered; every other property of the entity is ignored. A null
                // or empty F_QYZJ returns the whole table, or null if it has no rows.
                string queryStr = @"select * from US_QYJSGXGL where 1=1";

                if (!string.IsNullOrEmpty(entity.F_QYZJ))
                {
                    queryStr += " and F_QYZJ = ? ";
                    parms.Add(new OleDbParameter("F_QYZJ", entity.F_QYZJ));
                }


                List<US_QYJSGXGLEntity> entities = this.ExecuteQuery<US_QYJSGXGLEntity>(queryStr, parms, CommandType.Text, entityMap);
                if (entities.Count > 0)
                {
                    return entities;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion

        #region 基本查询
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<US_QYJSGXGLEntity> QueryUS_QYJSGXGL(US_QYJSGXGLEntity entity)
        {
            try
            {
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // Unlike ScreenUS_QYJSGXGL, every supplied field here is an exact match, including
                // RZMM, BZ and GXR, and BCWZ cannot be filtered.
                string queryStr = @"select * from US_QYJSGXGL where 1=1 ";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // Clauses appended in this method begin with "and" and no leading space. They
                    // rely on the previous fragment ending in a space, so the base string here ends
                    // in one too.
                    queryStr += "and ZJ = ? ";
                    parms.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.F_JSZJ))
                {
                    queryStr += " and F_JSZJ = ? ";
                    parms.Add(new OleDbParameter("F_JSZJ", entity.F_JSZJ));
                }
                if (!string.IsNullOrEmpty(entity.F_QYZJ))
                {
                    queryStr += "and F_QYZJ = ? ";
                    parms.Add(new OleDbParameter("F_QYZJ", entity.F_QYZJ));
                }
                if (entity.GXLB != null)
                {
                    queryStr += "and GXLB = ? ";
                    parms.Add(new OleDbParameter("GXLB", entity.GXLB));
                }
                if (entity.YXKSSJ != null)
                {
                    queryStr += "and YXKSSJ = ? ";
                    parms.Add(new OleDbParameter("YXKSSJ", entity.YXKSSJ));
                }
                if (entity.YXZZSJ != null)
                {
                    queryStr += "and YXZZSJ = ? ";
                    parms.Add(new OleDbParameter("YXZZSJ", entity.YXZZSJ));
                }
                if (!string.IsNullOrEmpty(entity.RZMM))
                {
                    queryStr += "and RZMM = ? ";
                    parms.Add(new OleDbParameter("RZMM", entity.RZMM));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    queryStr += "and BZ = ? ";
                    parms.Add(new OleDbParameter("BZ", entity.BZ));
                }
                if (entity.QYBZ != null)
                {
                    queryStr += "and QYBZ = ? ";
                    parms.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                if (entity.GXSJ != null)
                {
                    queryStr += "and GXSJ = ? ";
                    parms.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    queryStr += "and GXR = ?";
                    parms.Add(new OleDbParameter("GXR", entity.GXR));
                }
                // ExecuteQuery's list is returned as is, so an empty result is not turned into
                // null as it is in the screening methods.
                return this.ExecuteQuery<US_QYJSGXGLEntity>(queryStr, parms, CommandType.Text, entityMap);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion

        #region 增加、修改、删除
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUS_QYJSGXGL(US_QYJSGXGLEntity entity)
        {
            try
            {
                // The column list and the values list are built by two passes over the same twelve
                // conditions in the same order. Changing one pass without the other would shift
                // values into the wrong columns.
                string insertStr = @"insert into US_QYJSGXGL(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertStr += @"ZJ,";
                }
                if (!string.IsNullOrEmpty(entity.F_JSZJ))
                {
                    insertStr += @"F_JSZJ,";
                }
                if (!string.IsNullOrEmpty(entity.F_QYZJ))
                {
                    insertStr += @"F_QYZJ,";
                }
                if (entity.GXLB != null)
                {
                    insertStr += @"GXLB,";
                }
                if (entity.YXKSSJ != null)
                {
                    insertStr += @"YXKSSJ,";
                }
                if (entity.YXZZSJ != null)
                {
                    insertStr += @"YXZZSJ,";
                }
                if (!string.IsNullOrEmpty(entity.RZMM))
                {
                    insertStr += @"RZMM,";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    insertStr += @"BZ,";
                }
                if (entity.QYBZ != null)
                {
                    insertStr += @"QYBZ,";
                }
                if (entity.GXSJ != null)
                {
                    insertStr += @"GXSJ,";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insertStr += @"GXR,";
                }
                if (entity.BCWZ != null)
                {
                    insertStr += @"BCWZ,";
                }
                // Drops the trailing comma after the last column name. This assumes at least one
                // field was supplied; otherwise the character removed is the opening parenthesis.
                insertStr = insertStr.Substring(0, insertStr.Length - 1);
                insertStr += @") values (";
                // Parameters are created only in this second pass, so each placeholder and its
                // parameter are appended together, one per included column.
                List<OleDbParameter> parms = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertStr += @"?,";
                    parms.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.F_JSZJ))
                {
                    insertStr += @"?,";
                    parms.Add(new OleDbParameter("F_JSZJ", entity.F_JSZJ));
                }
                if (!string.IsNullOrEmpty(entity.F_QYZJ))
                {
                    insertStr += @"?,";
                    parms.Add(new OleDbParameter("F_QYZJ", entity.F_QYZJ));
                }
                if (entity.GXLB != null)
                {
                    insertStr += @"?,";
                    parms.Add(new OleDbParameter("GXLB", entity.GXLB));
                }
                if (entity.YXKSSJ != null)
                {
                    insertStr += @"?,";
                    parms.Add(new OleDbParameter("YXKSSJ", entity.YXKSSJ));
                }
                if (entity.YXZZSJ != null)
                {
                    insertStr += @"?,";
                    parms.Add(new OleDbParameter("YXZZSJ", entity.YXZZSJ));
                }
                if (!string.IsNullOrEmpty(entity.RZMM))
                {
                    insertStr += @"?,";
                    parms.Add(new OleDbParameter("RZMM", entity.RZMM));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    insertStr += @"?,";
                    parms.Add(new OleDbParameter("BZ", entity.BZ));
                }
                if (entity.QYBZ != null)
                {
                    insertStr += @"?,";
                    parms.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                if (entity.GXSJ != null)
                {
                    insertStr += @"?,";
                    parms.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insertStr += @"?,";
                    parms.Add(new OleDbParameter("GXR", entity.GXR));
                }
                if (entity.BCWZ != null)
                {
                    insertStr += @"?,";
                    parms.Add(new OleDbParameter("BCWZ", entity.BCWZ));
                }
                // Example: only ZJ and GXR set gives "insert into US_QYJSGXGL(ZJ,GXR) values
                // (?,?)" with parameters [ZJ, GXR], in that order. Every unset column is left out
                // of the statement entirely.
                insertStr = insertStr.Substring(0, insertStr.Length - 1);
                insertStr += @")";
                // The int result is whatever ExecuteCompilation returns for the statement.
                return this.ExecuteCompilation(insertStr, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUS_QYJSGXGL(US_QYJSGXGLEntity entity)
        {
            try
            {
                // Every column except ZJ is always written, so this is a full overwrite. A field
                // left null or empty on the entity is set to NULL in the row, not kept.
                string updateStr = @"update US_QYJSGXGL set ";
                List<OleDbParameter> parms = new List<OleDbParameter>();

                // Each field has an if/else pair that appends the same "col = ?," text and differs
                // only in the bound value, so the placeholder count stays fixed at eleven in the
                // set clause.
                if (!string.IsNullOrEmpty(entity.F_JSZJ))
                {
                    updateStr += @"F_JSZJ = ?,";
                    parms.Add(new OleDbParameter("F_JSZJ", entity.F_JSZJ));
                }
                else
                {
                    updateStr += @"F_JSZJ = ?,";
                    parms.Add(new OleDbParameter("F_JSZJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.F_QYZJ))
                {
                    updateStr += @"F_QYZJ = ?,";
                    parms.Add(new OleDbParameter("F_QYZJ", entity.F_QYZJ));
                }
                else
                {
                    updateStr += @"F_QYZJ = ?,";
                    parms.Add(new OleDbParameter("F_QYZJ", DBNull.Value));
                }
                if (entity.GXLB != null)
                {
                    updateStr += @"GXLB = ?,";
                    parms.Add(new OleDbParameter("GXLB", entity.GXLB));
                }
                else
                {
                    updateStr += @"GXLB = ?,";
                    parms.Add(new OleDbParameter("GXLB", DBNull.Value));
                }
                // DateTime.MinValue counts as unset, the same as null, so a default date from the
                // caller is stored as NULL. The same rule applies to YXZZSJ and GXSJ.
                if (entity.YXKSSJ != null && entity.YXKSSJ != DateTime.MinValue)
                {
                    // The date columns bind their parameter inside to_date with a 'yyyy-mm-dd
                    // hh24:mi:ss' format. This uses dashes, unlike the slash format in
                    // Admin_ScreenUS_QYJSGXGL.
                    updateStr += @"YXKSSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parms.Add(new OleDbParameter("YXKSSJ", entity.YXKSSJ));
                }
                else
                {
                    updateStr += @"YXKSSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parms.Add(new OleDbParameter("YXKSSJ", DBNull.Value));
                }
                if (entity.YXZZSJ != null && entity.YXZZSJ != DateTime.MinValue)
                {
                    updateStr += @"YXZZSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parms.Add(new OleDbParameter("YXZZSJ", entity.YXZZSJ));
                }
                else
                {
                    updateStr += @"YXZZSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parms.Add(new OleDbParameter("YXZZSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.RZMM))
                {
                    updateStr += @"RZMM = ?,";
                    parms.Add(new OleDbParameter("RZMM", entity.RZMM));
                }
                else
                {
                    updateStr += @"RZMM = ?,";
                    parms.Add(new OleDbParameter("RZMM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    updateStr += @"BZ = ?,";
                    parms.Add(new OleDbParameter("BZ", entity.BZ));
                }
                else
                {
                    updateStr += @"BZ = ?,";
                    parms.Add(new OleDbParameter("BZ", DBNull.Value));
                }
                if (entity.QYBZ != null)
                {
                    updateStr += @"QYBZ = ?,";
                    parms.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                else
                {
                    updateStr += @"QYBZ = ?,";
                    parms.Add(new OleDbParameter("QYBZ", DBNull.Value));
                }
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    updateStr += @"GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parms.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    updateStr += @"GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parms.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    updateStr += @"GXR = ?,";
                    parms.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    updateStr += @"GXR = ?,";
                    parms.Add(new OleDbParameter("GXR", DBNull.Value));
                }
                if (entity.BCWZ != null)
                {
                    updateStr += @"BCWZ = ?,";
                    parms.Add(new OleDbParameter("BCWZ", entity.BCWZ));
                }
                else
                {
                    updateStr += @"BCWZ = ?,";
                    parms.Add(new OleDbParameter("BCWZ", DBNull.Value));
                }
                // A trailing comma is always present here, because every field appends one in
                // either branch.
                updateStr = updateStr.Substring(0, updateStr.Length - 1);
                updateStr += @" where ZJ = ?";
                // ZJ's parameter is added last because its "?" is the final placeholder, after the
                // eleven set values. Example: an entity with only ZJ = "a" sets all eleven columns
                // to NULL on the row whose ZJ is "a".
                parms.Add(new OleDbParameter("ZJ", entity.ZJ));
                return this.ExecuteCompilation(updateStr, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        ///  更新有效开始时间以及失效时间
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUS_QYJSGXGLSJ(US_QYJSGXGLEntity entity)
        {
            try
            {
                // The where clause uses F_QYZJ, so every row with that F_QYZJ gets the same two
                // dates, not just one row. The set order YXZZSJ then YXKSSJ fixes the order of the
                // first two parameters.
                string updateStr = @"update us_qyjsgxgl set YXZZSJ = ?,YXKSSJ = ? where F_QYZJ = ? ";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // The default date is written back into the caller's entity, so the caller sees
                // the changed YXZZSJ and YXKSSJ after this returns.
                if (entity.YXZZSJ == null)
                {
                    // 新设置一个时间为2001年1月1日(表示无限制)
                    entity.YXZZSJ = new DateTime(2001, 1, 1);
                }
                parms.Add(new OleDbParameter("YXZZSJ", entity.YXZZSJ));
                if (entity.YXKSSJ == null)
                {
                    // 新设置一个时间为2001年1月1日(表示无限制)
                    entity.YXKSSJ = new DateTime(2001, 1, 1);
                }
                parms.Add(new OleDbParameter("YXKSSJ", entity.YXKSSJ));
                // Added third to match the placeholder in the where clause. A null F_QYZJ is
                // passed through as is.
                parms.Add(new OleDbParameter("F_QYZJ", entity.F_QYZJ));
                 return this.ExecuteCompilation(updateStr, parms, CommandType.Text);

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 根据企业主键删除企业角色关系
        /// </summary>
        /// <param name="deleteQYZJ"></param>
        /// <returns></returns>
        public int DeleteUS_QYJSGXGLBYdeleteQYZJ(string deleteQYZJ)
        {
            try
            {
                // Removes every row with the given F_QYZJ, however many there are, not a single
                // row.
                string deleteStr = @"delete from US_QYJSGXGL where F_QYZJ = ?";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("deleteQYZJ", deleteQYZJ));
                return this.ExecuteCompilation(deleteStr, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUS_QYJSGXGL(string deleteGUID)
        {
            try
            {
                // Deletes by ZJ alone; rows that share its F_QYZJ are not touched.
                string deleteStr = @"delete from US_QYJSGXGL where ZJ = ?";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return this.ExecuteCompilation(deleteStr, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        ///  删除用户信息
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUS_YHGL_CWXX(string deleteGUID)
        {
            try
            {
                // This targets the US_YHGL table, not US_QYJSGXGL. It removes the row whose ZJ
                // matches, the same column that Admin_ScreenUS_QYJSGXGL joins on as yh.zj.
                string deleteStr = @"delete from US_YHGL where ZJ = ?";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return this.ExecuteCompilation(deleteStr, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion


    }
}
