/*
 * Maps the "SB_SDSNBA105040" table to SB_SDSNBA105040Entity objects and runs lookup, filtered
 * search, insert, update and delete statements against it through the ExecuteQuery and
 * ExecuteCompilation helpers of BaseDAL. Every statement uses positional "?" markers, so each
 * method appends SQL fragments and OleDbParameter objects in the same order. The constructor fills
 * entityMap, and the three read methods pass that map to ExecuteQuery. "ZJ" acts as the row key
 * for lookup, update and delete. Insert writes only the columns that are set, while update
 * rewrites every non-key column and stores NULL for any value that is unset.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Globalization;
using Mibeto.KJPT.Entity;
using System.Collections.Generic;
namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 描述:减免税备案审核通过的(合同登记已登记)
    /// </summary>
    public class SB_SDSNBA105040DAL : BaseDAL
    {
        #region 成员
        /// <summary>
        /// 实体映射关系
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_SDSNBA105040DAL()
        {
            // Each key is a column name and each value is the entity property it fills; here both
            // are identical. Dictionary.Add throws on a duplicate key, so adding the same column
            // twice makes the constructor fail. A new column needs an entry here as well as
            // matching branches in the screen, insert and update methods.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");//承租人纳税人识别号
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");//备案项目编码
            entityMap.Add("BBXMMC", "BBXMMC");//备案项目名称
            entityMap.Add("HC", "HC");//合同
            entityMap.Add("XM", "XM");//租赁合的项目名称
            entityMap.Add("QDND", "QDND");//签订年度
            entityMap.Add("CZXZJ", "CZXZJ");
            entityMap.Add("JE", "JE");//金额
            entityMap.Add("JRBNSYDJE", "JRBNSYDJE");//2015年1季度所有租金
            entityMap.Add("QWUND", "QWUND");
            entityMap.Add("QSIND", "QSIND");
            entityMap.Add("QSANND", "QSANND");
            entityMap.Add("QERND", "QERND");
            entityMap.Add("QYIND", "QYIND");
            entityMap.Add("ZCJE", "ZCJE");//折旧金额
            entityMap.Add("FYHZCJE", "FYHZCJE");//主体费用化正
            entityMap.Add("JYJE", "JYJE");//摊销金额
            entityMap.Add("SJCZJE", "SJCZJE");//实际承租金额
            entityMap.Add("YJRBNYSSRJE", "YJRBNYSSRJE");//预计2015年应收租金额
            entityMap.Add("GXR", "GXR");//更新人
            entityMap.Add("GXSJ", "GXSJ");//更新时间
        }
        #endregion

        #region 根据标示查询单个实体
        /// <summary>
        /// 根据标示查询单个实体
        /// </summary>
        /// <param name="queryGUID">标示</param>
        /// <returns>实体</returns>
        public SB_SDSNBA105040Entity QuerySB_SDSNBA105040ByGUID(string queryGUID)
        {
            // Each public method wraps its work in try/catch and rethrows, so database or argument
            // errors always reach the caller. None of them returns a fallback value on failure.
            try
            {
                // OleDb binds "?" markers by position, not by name, so this single marker takes
                // the one parameter in paramList.
                string execSql = "select * from \"SB_SDSNBA105040\" where \"ZJ\" = ?";
                // The name "QueryGUID" does not appear in the SQL. Only its position in paramList
                // decides which marker it fills.
                OleDbParameter param = new OleDbParameter("QueryGUID", queryGUID);
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(param);
                List<SB_SDSNBA105040Entity> entityList = ExecuteQuery<SB_SDSNBA105040Entity>(execSql, paramList, CommandType.Text, this.entityMap);
                // No "order by" is applied, so if several rows shared a ZJ value, the row returned
                // would be whichever the database yields first.
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }
                // A missing row gives null rather than an exception, so callers must check the
                // result.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 查询所有实体
        /// <summary>
        /// 查询所有实体
        /// </summary>
        /// <returns>实体列表</returns>
        public List<SB_SDSNBA105040Entity> QuerySB_SDSNBA105040All()
        {
            try
            {
                string execSql = "select * from \"SB_SDSNBA105040\"";
                // This overload takes no parameter list because the statement has no markers.
                List<SB_SDSNBA105040Entity> entityList = ExecuteQuery<SB_SDSNBA105040Entity>(execSql, CommandType.Text, this.entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                // An empty table returns null, not an empty list, so callers that iterate must
                // test for null first.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 组合筛选查询
        /// <summary>
        /// 组合筛选查询
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>实体集合</returns>
        public List<SB_SDSNBA105040Entity> ScreenSB_SDSNBA105040(SB_SDSNBA105040Entity entity)
        {
            try
            {
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // "where 1=1" lets every optional filter below start with " and " whether or not
                // an earlier filter was added. An entity with no fields set therefore returns the
                // whole table, sorted.
                string execSql = "select * from \"SB_SDSNBA105040\" where 1=1";
                //纳税人识别号
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ and CZWDBH are matched exactly, while the text columns further down are
                    // matched as substrings.
                    execSql += " and \"ZJ\" = ?";
                    paramList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                //纳税人识别号
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    execSql += " and \"CZWDBH\"  = ?";
                    paramList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null, so any non-null value becomes an equality
                // filter.
                if (entity.CZWDXH !=null)
                {
                    execSql += " and \"CZWDXH\" = ?";
                    paramList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                //备案项目编码
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The "||" operator concatenates "%" on both sides of the bound value, giving
                    // a "contains" match. A "%" or "_" inside the user's value still acts as a
                    // LIKE wildcard.
                    execSql += " and \"BBXMBM\" like '%'||?||'%'";
                    paramList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                //备案项目名称
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    execSql += " and \"BBXMMC\" like '%'||?||'%'";
                    paramList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                //合同
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    execSql += " and \"HC\" like '%'||?||'%'";
                    paramList.Add(new OleDbParameter("HC", entity.HC));
                }
                //租赁合的项目名称
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    execSql += " and \"XM\" like '%'||?||'%'";
                    paramList.Add(new OleDbParameter("XM", entity.XM));
                }
                //签订年度
                if (entity.QDND != null)
                {
                    // Like CZWDXH, QDND is tested only against null before it becomes an equality
                    // filter.
                    execSql += " and \"QDND\" = ?";
                    paramList.Add(new OleDbParameter("QDND", entity.QDND));
                }
                
                // The nullable numeric columns from here through YJRBNYSSRJE use exact equality,
                // and only when HasValue is true. A stored value differing only in decimal places
                // that the column keeps would not match.
                if (entity.CZXZJ.HasValue)
                {
                    execSql += " and \"CZXZJ\" = ?";
                    paramList.Add(new OleDbParameter("CZXZJ", entity.CZXZJ));
                }
                //金额
                if (entity.JE.HasValue)
                {
                    execSql += " and \"JE\" = ?";
                    paramList.Add(new OleDbParameter("JE", entity.JE));
                }
                //2015年1季度所有租金
                if (entity.JRBNSYDJE.HasValue)
                {
                    execSql += " and \"JRBNSYDJE\" = ?";
                    paramList.Add(new OleDbParameter("JRBNSYDJE", entity.JRBNSYDJE));
                }
                if (entity.QWUND.HasValue)
                {
                    execSql += " and \"QWUND\" = ?";
                    paramList.Add(new OleDbParameter("QWUND", entity.QWUND));
                }
                if (entity.QSIND.HasValue)
                {
                    execSql += " and \"QSIND\" = ?";
                    paramList.Add(new OleDbParameter("QSIND", entity.QSIND));
                }
                if (entity.QSANND.HasValue)
                {
                    execSql += " and \"QSANND\" = ?";
                    paramList.Add(new OleDbParameter("QSANND", entity.QSANND));
                }
                if (entity.QERND.HasValue)
                {
                    execSql += " and \"QERND\" = ?";
                    paramList.Add(new OleDbParameter("QERND", entity.QERND));
                }
                if (entity.QYIND.HasValue)
                {
                    execSql += " and \"QYIND\" = ?";
                    paramList.Add(new OleDbParameter("QYIND", entity.QYIND));
                }
                //折旧金额
                if (entity.ZCJE.HasValue)
                {
                    execSql += " and \"ZCJE\" = ?";
                    paramList.Add(new OleDbParameter("ZCJE", entity.ZCJE));
                }
                //主体费用化正
                if (entity.FYHZCJE.HasValue)
                {
                    execSql += " and \"FYHZCJE\" = ?";
                    paramList.Add(new OleDbParameter("FYHZCJE", entity.FYHZCJE));
                }
                //摊销金额
                if (entity.JYJE.HasValue)
                {
                    execSql += " and \"JYJE\" = ?";
                    paramList.Add(new OleDbParameter("JYJE", entity.JYJE));
                }
                //实际承租金额
                if (entity.SJCZJE.HasValue)
                {
                    execSql += " and \"SJCZJE\" = ?";
                    paramList.Add(new OleDbParameter("SJCZJE", entity.SJCZJE));
                }
                //预计2015年应收租金额
                if (entity.YJRBNYSSRJE.HasValue)
                {
                    execSql += " and \"YJRBNYSSRJE\" = ?";
                    paramList.Add(new OleDbParameter("YJRBNYSSRJE", entity.YJRBNYSSRJE));
                }
                //更新人
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    // GXR is the only text column after XM that uses the substring match.
                    execSql += " and \"GXR\" like '%'||?||'%'";
                    paramList.Add(new OleDbParameter("GXR", entity.GXR));
                }
                //更新时间
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    // new DateTime() is DateTime.MinValue, which is treated the same as "not set",
                    // so a default-initialised GXSJ adds no filter. Matching is exact to the
                    // second through to_date.
                    execSql += " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // The value is sent as text so that to_date can parse it. "yyyy-MM-dd
                    // HH:mm:ss" mirrors the 'yyyy-mm-dd hh24:mi:ss' mask, with HH being 24-hour
                    // (an afternoon hour is written 14, not 02), and the invariant culture keeps
                    // the separators and digits fixed regardless of thread culture.
                    paramList.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)));
                }
                // Sorting is appended after every filter so that it always ends the statement.
                execSql += " order by \"CZWDXH\"";
                // As an example, an entity with only BBXMMC = "ab" and JE = 5 produces "... where
                // 1=1 and "BBXMMC" like '%'||?||'%' and "JE" = ? order by "CZWDXH"" with paramList
                // ["ab", 5], which are bound in that order.
                List<SB_SDSNBA105040Entity> entityList = ExecuteQuery<SB_SDSNBA105040Entity>(execSql, paramList, CommandType.Text, this.entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                // No matching rows yields null rather than an empty list, the same as
                // QuerySB_SDSNBA105040All.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 添加
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>int</returns>
        public int InsertSB_SDSNBA105040(SB_SDSNBA105040Entity entity)
        {
            try
            {
                // The statement is built in two passes over the same conditions. The first lists
                // the columns and the second lists one marker per column. Both passes must test
                // each field the same way and in the same order, or the columns and values shift
                // against each other.
                string execSql = "insert into \"SB_SDSNBA105040\"(";
                
             
                // An empty or null ZJ leaves the key column out of the statement entirely, so the
                // key value is whatever the caller placed in the entity.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    execSql += "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    execSql += "\"CZWDBH\",";
                }
                if (entity.CZWDXH != null)
                {
                    execSql += "\"CZWDXH\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    execSql += "\"BBXMBM\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    execSql += "\"BBXMMC\",";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    execSql += "\"HC\",";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    execSql += "\"XM\",";
                }
                if (entity.QDND != null)
                {
                    execSql += "\"QDND\",";
                }
                
                // Unset nullable numbers are omitted rather than written as NULL, so the database
                // decides what those columns hold.
                if (entity.CZXZJ.HasValue)
                {
                    execSql += "\"CZXZJ\",";
                }
                if (entity.JE.HasValue)
                {
                    execSql += "\"JE\",";
                }
                if (entity.JRBNSYDJE.HasValue)
                {
                    execSql += "\"JRBNSYDJE\",";
                }
                if (entity.QWUND.HasValue)
                {
                    execSql += "\"QWUND\",";
                }
                if (entity.QSIND.HasValue)
                {
                    execSql += "\"QSIND\",";
                }
                if (entity.QSANND.HasValue)
                {
                    execSql += "\"QSANND\",";
                }
                if (entity.QERND.HasValue)
                {
                    execSql += "\"QERND\",";
                }
                if (entity.QYIND.HasValue)
                {
                    execSql += "\"QYIND\",";
                }
                if (entity.ZCJE.HasValue)
                {
                    execSql += "\"ZCJE\",";
                }
                if (entity.FYHZCJE.HasValue)
                {
                    execSql += "\"FYHZCJE\",";
                }
                if (entity.JYJE.HasValue)
                {
                    execSql += "\"JYJE\",";
                }
                if (entity.SJCZJE.HasValue)
                {
                    execSql += "\"SJCZJE\",";
                }
                if (entity.YJRBNYSSRJE.HasValue)
                {
                    execSql += "\"YJRBNYSSRJE\",";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    execSql += "\"GXR\",";
                }
                // This check must match the one at the second pass; MinValue counts as unset and
                // the column is skipped.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    execSql += "\"GXSJ\",";
                }
                // Substring removes the trailing comma left by the last column added. It drops
                // whatever the final character is, so this relies on at least one field being set.
                execSql = execSql.Substring(0, execSql.Length - 1);
                execSql += ") values (";
                // Parameters are collected only in this second pass, so their order follows the
                // markers in the values list.
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // The text and numeric columns each take a plain marker. Only GXSJ below is
                    // wrapped in a conversion.
                    execSql += "?,";
                    paramList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    execSql += "?,";
                    paramList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    execSql += "?,";
                    paramList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    execSql += "?,";
                    paramList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    execSql += "?,";
                    paramList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    execSql += "?,";
                    paramList.Add(new OleDbParameter("HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    execSql += "?,";
                    paramList.Add(new OleDbParameter("XM", entity.XM));
                }
                if (entity.QDND != null)
                {
                    execSql += "?,";
                    paramList.Add(new OleDbParameter("QDND", entity.QDND));
                }
                
                if (entity.CZXZJ.HasValue)
                {
                    execSql += "?,";
                    paramList.Add(new OleDbParameter("CZXZJ", entity.CZXZJ));
                }
                if (entity.JE.HasValue)
                {
                    execSql += "?,";
                    paramList.Add(new OleDbParameter("JE", entity.JE));
                }
                if (entity.JRBNSYDJE.HasValue)
                {
                    execSql += "?,";
                    paramList.Add(new OleDbParameter("JRBNSYDJE", entity.JRBNSYDJE));
                }
                if (entity.QWUND.HasValue)
                {
                    execSql += "?,";
                    paramList.Add(new OleDbParameter("QWUND", entity.QWUND));
                }
                if (entity.QSIND.HasValue)
                {
                    execSql += "?,";
                    paramList.Add(new OleDbParameter("QSIND", entity.QSIND));
                }
                if (entity.QSANND.HasValue)
                {
                    execSql += "?,";
                    paramList.Add(new OleDbParameter("QSANND", entity.QSANND));
                }
                if (entity.QERND.HasValue)
                {
                    execSql += "?,";
                    paramList.Add(new OleDbParameter("QERND", entity.QERND));
                }
                if (entity.QYIND.HasValue)
                {
                    execSql += "?,";
                    paramList.Add(new OleDbParameter("QYIND", entity.QYIND));
                }
                if (entity.ZCJE.HasValue)
                {
                    execSql += "?,";
                    paramList.Add(new OleDbParameter("ZCJE", entity.ZCJE));
                }
                if (entity.FYHZCJE.HasValue)
                {
                    execSql += "?,";
                    paramList.Add(new OleDbParameter("FYHZCJE", entity.FYHZCJE));
                }
                if (entity.JYJE.HasValue)
                {
                    execSql += "?,";
                    paramList.Add(new OleDbParameter("JYJE", entity.JYJE));
                }
                if (entity.SJCZJE.HasValue)
                {
                    execSql += "?,";
                    paramList.Add(new OleDbParameter("SJCZJE", entity.SJCZJE));
                }
                if (entity.YJRBNYSSRJE.HasValue)
                {
                    execSql += "?,";
                    paramList.Add(new OleDbParameter("YJRBNYSSRJE", entity.YJRBNYSSRJE));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    execSql += "?,";
                    paramList.Add(new OleDbParameter("GXR", entity.GXR));
                }
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    // GXSJ is passed through to_date with the same mask that ScreenSB_SDSNBA105040
                    // uses.
                    execSql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                // This removes the trailing comma after the last marker before the closing
                // parenthesis is added.
                execSql = execSql.Substring(0, execSql.Length - 1);
                execSql += ")";
                // The method returns whatever ExecuteCompilation reports for the statement,
                // unchanged.
                return ExecuteCompilation(execSql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 修改
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>int</returns>
        public int UpdateSB_SDSNBA105040(SB_SDSNBA105040Entity entity)
        {
            try
            {
                // Unlike insert, update writes every non-key column on every call. A field that is
                // null or empty on the entity is stored as NULL, so callers should load the full
                // row, change it, and pass it back, rather than sending a partly filled entity.
                string execSql = "update \"SB_SDSNBA105040\" set ";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                
             
              
                // Both branches emit the same SQL fragment and differ only in the bound value.
                // This keeps the marker count fixed and the parameter order identical whichever
                // branch runs.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    execSql += "\"CZWDBH\" = ?,";
                    paramList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // An empty string is treated like null here and stored as DBNull.Value, so ""
                    // can never be saved in this column by an update.
                    execSql += "\"CZWDBH\" = ?,";
                    paramList.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                // CZWDXH and QDND use a null test, so only a null value clears them.
                if (entity.CZWDXH != null)
                {
                    execSql += "\"CZWDXH\" = ?,";
                    paramList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    execSql += "\"CZWDXH\" = ?,";
                    paramList.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    execSql += "\"BBXMBM\" = ?,";
                    paramList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    execSql += "\"BBXMBM\" = ?,";
                    paramList.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    execSql += "\"BBXMMC\" = ?,";
                    paramList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    execSql += "\"BBXMMC\" = ?,";
                    paramList.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    execSql += "\"HC\" = ?,";
                    paramList.Add(new OleDbParameter("HC", entity.HC));
                }
                else
                {
                    execSql += "\"HC\" = ?,";
                    paramList.Add(new OleDbParameter("HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    execSql += "\"XM\" = ?,";
                    paramList.Add(new OleDbParameter("XM", entity.XM));
                }
                else
                {
                    execSql += "\"XM\" = ?,";
                    paramList.Add(new OleDbParameter("XM", DBNull.Value));
                }
                if (entity.QDND != null)
                {
                    execSql += "\"QDND\" = ?,";
                    paramList.Add(new OleDbParameter("QDND", entity.QDND));
                }
                else
                {
                    execSql += "\"QDND\" = ?,";
                    paramList.Add(new OleDbParameter("QDND", DBNull.Value));
                }
                
                // For nullable numbers, HasValue false writes NULL. A value of 0 is a real value
                // and is written as 0.
                if (entity.CZXZJ.HasValue)
                {
                    execSql += "\"CZXZJ\" = ?,";
                    paramList.Add(new OleDbParameter("CZXZJ", entity.CZXZJ));
                }
                else
                {
                    execSql += "\"CZXZJ\" = ?,";
                    paramList.Add(new OleDbParameter("CZXZJ", DBNull.Value));
                }
                if (entity.JE.HasValue)
                {
                    execSql += "\"JE\" = ?,";
                    paramList.Add(new OleDbParameter("JE", entity.JE));
                }
                else
                {
                    execSql += "\"JE\" = ?,";
                    paramList.Add(new OleDbParameter("JE", DBNull.Value));
                }
                if (entity.JRBNSYDJE.HasValue)
                {
                    execSql += "\"JRBNSYDJE\" = ?,";
                    paramList.Add(new OleDbParameter("JRBNSYDJE", entity.JRBNSYDJE));
                }
                else
                {
                    execSql += "\"JRBNSYDJE\" = ?,";
                    paramList.Add(new OleDbParameter("JRBNSYDJE", DBNull.Value));
                }
                if (entity.QWUND.HasValue)
                {
                    execSql += "\"QWUND\" = ?,";
                    paramList.Add(new OleDbParameter("QWUND", entity.QWUND));
                }
                else
                {
                    execSql += "\"QWUND\" = ?,";
                    paramList.Add(new OleDbParameter("QWUND", DBNull.Value));
                }
                if (entity.QSIND.HasValue)
                {
                    execSql += "\"QSIND\" = ?,";
                    paramList.Add(new OleDbParameter("QSIND", entity.QSIND));
                }
                else
                {
                    execSql += "\"QSIND\" = ?,";
                    paramList.Add(new OleDbParameter("QSIND", DBNull.Value));
                }
                if (entity.QSANND.HasValue)
                {
                    execSql += "\"QSANND\" = ?,";
                    paramList.Add(new OleDbParameter("QSANND", entity.QSANND));
                }
                else
                {
                    execSql += "\"QSANND\" = ?,";
                    paramList.Add(new OleDbParameter("QSANND", DBNull.Value));
                }
                if (entity.QERND.HasValue)
                {
                    execSql += "\"QERND\" = ?,";
                    paramList.Add(new OleDbParameter("QERND", entity.QERND));
                }
                else
                {
                    execSql += "\"QERND\" = ?,";
                    paramList.Add(new OleDbParameter("QERND", DBNull.Value));
                }
                if (entity.QYIND.HasValue)
                {
                    execSql += "\"QYIND\" = ?,";
                    paramList.Add(new OleDbParameter("QYIND", entity.QYIND));
                }
                else
                {
                    execSql += "\"QYIND\" = ?,";
                    paramList.Add(new OleDbParameter("QYIND", DBNull.Value));
                }
                if (entity.ZCJE.HasValue)
                {
                    execSql += "\"ZCJE\" = ?,";
                    paramList.Add(new OleDbParameter("ZCJE", entity.ZCJE));
                }
                else
                {
                    execSql += "\"ZCJE\" = ?,";
                    paramList.Add(new OleDbParameter("ZCJE", DBNull.Value));
                }
                if (entity.FYHZCJE.HasValue)
                {
                    execSql += "\"FYHZCJE\" = ?,";
                    paramList.Add(new OleDbParameter("FYHZCJE", entity.FYHZCJE));
                }
                else
                {
                    execSql += "\"FYHZCJE\" = ?,";
                    paramList.Add(new OleDbParameter("FYHZCJE", DBNull.Value));
                }
                if (entity.JYJE.HasValue)
                {
                    execSql += "\"JYJE\" = ?,";
                    paramList.Add(new OleDbParameter("JYJE", entity.JYJE));
                }
                else
                {
                    execSql += "\"JYJE\" = ?,";
                    paramList.Add(new OleDbParameter("JYJE", DBNull.Value));
                }
                if (entity.SJCZJE.HasValue)
                {
                    execSql += "\"SJCZJE\" = ?,";
                    paramList.Add(new OleDbParameter("SJCZJE", entity.SJCZJE));
                }
                else
                {
                    execSql += "\"SJCZJE\" = ?,";
                    paramList.Add(new OleDbParameter("SJCZJE", DBNull.Value));
                }
                if (entity.YJRBNYSSRJE.HasValue)
                {
                    execSql += "\"YJRBNYSSRJE\" = ?,";
                    paramList.Add(new OleDbParameter("YJRBNYSSRJE", entity.YJRBNYSSRJE));
                }
                else
                {
                    execSql += "\"YJRBNYSSRJE\" = ?,";
                    paramList.Add(new OleDbParameter("YJRBNYSSRJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    execSql += "\"GXR\" = ?,";
                    paramList.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    execSql += "\"GXR\" = ?,";
                    paramList.Add(new OleDbParameter("GXR", DBNull.Value));
                }
                // A GXSJ equal to DateTime.MinValue is written as NULL, the same as a missing
                // value.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    execSql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    // The to_date wrapper is kept even for DBNull so the fragment and marker
                    // position stay the same as in the branch above.
                    execSql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramList.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }
                // Substring drops the comma after the last SET item. Every branch above always
                // adds one item, so there is always one to remove.
                execSql = execSql.Substring(0, execSql.Length - 1);
                // ZJ is never in the SET list; it only selects the row. Its parameter must be
                // added last because its marker is the final one in the statement.
                execSql += " where \"ZJ\" = ?";
                // The quoted parameter name has no effect on binding, which goes by position.
                paramList.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                return ExecuteCompilation(execSql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="deleteGUID">标示</param>
        /// <returns>int</returns>
        public int DeleteSB_SDSNBA105040(string deleteGUID)
        {
            try
            {
                // This removes the row or rows whose key equals deleteGUID.
                string execSql = "delete from \"SB_SDSNBA105040\" where \"ZJ\" = ?";
                OleDbParameter param = new OleDbParameter("DeleteGUID", deleteGUID);
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(param);
                return ExecuteCompilation(execSql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 根据承租人编号删除
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="CZWDBH">承租人编号</param>
        /// <returns>int</returns>
        public int DeleteSB_SDSNBA105040ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Every row sharing this CZWDBH value is removed in one statement, not just a
                // single keyed row.
                string execSql = "delete from \"SB_SDSNBA105040\" where \"CZWDBH\" = ?";
                OleDbParameter param = new OleDbParameter("CZWDBH", CZWDBH);
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(param);
                // The ExecuteCompilation result is returned as is, the same as the other write
                // methods.
                return ExecuteCompilation(execSql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
