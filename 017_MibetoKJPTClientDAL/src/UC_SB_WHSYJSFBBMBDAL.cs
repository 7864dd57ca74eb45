/*
 * Reads and writes rows of the UC_SB_BBMB table through the ExecuteQuery and ExecuteCompilation
 * helpers inherited from WHSYJSFBaseDAL. Lookups by key, full reads and filtered searches pass
 * their SQL, an OleDbParameter list and the same column map to ExecuteQuery. Insert, update and
 * delete build statements for ExecuteCompilation. Each statement is built as text, and each
 * non-empty string member adds a clause and its parameter in the same step. GXSJ is written on
 * every insert and update, and ZJ is the column matched for single-row lookups, updates and
 * deletes. Empty result sets come back as null rather than as empty lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// UC_SB_WHSYJSFBBMB 数据访问类
    /// </summary>
    public class UC_SB_WHSYJSFBBMBDAL : WHSYJSFBaseDAL
    {
        /// <summary>
        /// Column map passed to every ExecuteQuery call. It is filled once in the constructor, and
        /// each entry maps a name to itself.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public UC_SB_WHSYJSFBBMBDAL()
        {
            // Both sides of each pair use the same spelling. Dictionary.Add throws on a duplicate
            // key, so each name may be added only once.
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("MBBH", "MBBH");
            entityMap.Add("MBLB", "MBLB");
            entityMap.Add("MBMC", "MBMC");
            entityMap.Add("MBNR", "MBNR");
            entityMap.Add("ZJ", "ZJ");
        }

        #region UC_SB_WHSYJSFBBMB 查询方法

        /// <summary>
        /// 依据GUID查询单条数据
        /// </summary>
        /// <param name="queryGUID">查询GUID</param>
        /// <returns>查询结果集</returns>
        public UC_SB_BBMBEntity QueryUC_SB_BBMBByGUID(String queryGUID)
        {
            try
            {
                // ZJ is matched exactly, so the argument must be the whole key value.
                String sql = "select * from [UC_SB_BBMB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> sqlParam = new List<OleDbParameter>();
                sqlParam.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_BBMBEntity> uC_SB_BBMBEntityList = ExecuteQuery<UC_SB_BBMBEntity>(sql, sqlParam, CommandType.Text, entityMap);
                // If several rows match, only the first row in the returned list is used, and no
                // match gives null.
                if (uC_SB_BBMBEntityList.Count > 0)
                {
                    return uC_SB_BBMBEntityList[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询多条数据
        /// </summary>
        /// <returns>查询结果集</returns>
        public List<UC_SB_BBMBEntity> QueryUC_SB_BBMBAll()
        {
            try
            {
                String sql = "select * from [UC_SB_BBMB]";
                List<UC_SB_BBMBEntity> uC_SB_BBMBEntityList = ExecuteQuery<UC_SB_BBMBEntity>(sql, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers must check for null
                // before iterating; ScreenUC_SB_BBMB behaves the same way.
                if (uC_SB_BBMBEntityList.Count > 0)
                {
                    return uC_SB_BBMBEntityList;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 依据实体类条件查询多条数据
        /// </summary>
        /// <param name="entity">报表模板实体类</param>
        /// <returns>查询结果集</returns>
        public List<UC_SB_BBMBEntity> ScreenUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            try
            {
                List<OleDbParameter> sqlParam = new List<OleDbParameter>();
                // The always-true 1=1 lets every optional filter below start with " and",
                // whichever filters come before it. With no filters set, the whole table is
                // returned.
                String sql = "select * from [UC_SB_BBMB] where 1=1";
                // String filters use LIKE with % on both sides, so each one is a substring match.
                // A null or empty member adds no condition.
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] like '%'+@GXR+'%'";
                    sqlParam.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                // DateTime.ToString() always yields text, so this outer test passes every time.
                // The inner test is what skips an unset GXSJ equal to DateTime.MinValue.
                if (!String.IsNullOrEmpty(entity.GXSJ.ToString()))
                {
                    if (entity.GXSJ != new DateTime())
                    {
                        sql += " and [GXSJ] = @GXSJ";
                        // The time is compared as text in a fixed year/month/day 24-hour format,
                        // so only an exact match to the second is found. In that format "/"
                        // becomes the current culture's date separator.
                        sqlParam.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                    }
                }
                if (!String.IsNullOrEmpty(entity.MBBH))
                {
                    sql += " and [MBBH] like '%'+@MBBH+'%'";
                    sqlParam.Add(new OleDbParameter("@MBBH", entity.MBBH));
                }
                if (!String.IsNullOrEmpty(entity.MBLB))
                {
                    sql += " and [MBLB] like '%'+@MBLB+'%'";
                    sqlParam.Add(new OleDbParameter("@MBLB", entity.MBLB));
                }
                if (!String.IsNullOrEmpty(entity.MBMC))
                {
                    sql += " and [MBMC] like '%'+@MBMC+'%'";
                    sqlParam.Add(new OleDbParameter("@MBMC", entity.MBMC));
                }
                if (!String.IsNullOrEmpty(entity.MBNR))
                {
                    sql += " and [MBNR] like '%'+@MBNR+'%'";
                    sqlParam.Add(new OleDbParameter("@MBNR", entity.MBNR));
                }
                // ZJ is substring-matched here, unlike the exact match in QueryUC_SB_BBMBByGUID
                // and DeleteUC_SB_BBMB.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    sqlParam.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // OleDb binds parameters by position. Each parameter above was added in the same
                // step as its placeholder, which keeps the list in text order.
                List<UC_SB_BBMBEntity> uC_SB_WHSYJSFBBMBEntityList = ExecuteQuery<UC_SB_BBMBEntity>(sql, sqlParam, CommandType.Text, entityMap);
                if (uC_SB_WHSYJSFBBMBEntityList.Count > 0)
                {
                    return uC_SB_WHSYJSFBBMBEntityList;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region UC_SB_WHSYJSFBBMB 操作方法

        /// <summary>
        /// 添加一条数据
        /// </summary>
        /// <param name="entity">报表模板实体类</param>
        /// <returns>操作受影响行数</returns>
        public int InsertUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            try
            {
                // The column list and the values list are built in two passes with the same
                // conditions in the same order. Changing one pass without the other puts values
                // under the wrong columns.
                String sql = "insert into [UC_SB_BBMB](";
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR],";
                }
                // GXSJ is always inserted, even when it holds DateTime.MinValue. This also means
                // the column list is never empty when its trailing comma is cut.
                sql += "[GXSJ],";
                if (!String.IsNullOrEmpty(entity.MBBH))
                {
                    sql += "[MBBH],";
                }
                if (!String.IsNullOrEmpty(entity.MBLB))
                {
                    sql += "[MBLB],";
                }
                if (!String.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "[MBMC],";
                }
                if (!String.IsNullOrEmpty(entity.MBNR))
                {
                    sql += "[MBNR],";
                }
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                List<OleDbParameter> sqlParam = new List<OleDbParameter>();
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sql += "@GXR,";
                    sqlParam.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                sql += "@GXSJ,";
                // GXSJ is stored as formatted text, in the same format the filter in
                // ScreenUC_SB_BBMB compares against.
                sqlParam.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                if (!String.IsNullOrEmpty(entity.MBBH))
                {
                    sql += "@MBBH,";
                    sqlParam.Add(new OleDbParameter("@MBBH", entity.MBBH));
                }
                if (!String.IsNullOrEmpty(entity.MBLB))
                {
                    sql += "@MBLB,";
                    sqlParam.Add(new OleDbParameter("@MBLB", entity.MBLB));
                }
                if (!String.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "@MBMC,";
                    sqlParam.Add(new OleDbParameter("@MBMC", entity.MBMC));
                }
                if (!String.IsNullOrEmpty(entity.MBNR))
                {
                    sql += "@MBNR,";
                    sqlParam.Add(new OleDbParameter("@MBNR", entity.MBNR));
                }
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    sqlParam.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // If only MBMC and ZJ are set, the text becomes insert into
                // [UC_SB_BBMB]([GXSJ],[MBMC],[ZJ]) values (@GXSJ,@MBMC,@ZJ), with three parameters
                // in that order.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                return ExecuteCompilation(sql, sqlParam, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="entity">报表模板实体类</param>
        /// <returns>操作受影响行数</returns>
        public int UpdateUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            try
            {
                // Only non-empty string members are written, so a null or empty member leaves its
                // column unchanged and this method cannot clear a field. ZJ is never in the SET
                // list.
                String sql = "update [UC_SB_BBMB] set ";
                List<OleDbParameter> sqlParam = new List<OleDbParameter>();
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sql += "GXR = @GXR,";
                    sqlParam.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                // GXSJ is written on every update and keeps the SET list non-empty, so the trim
                // below always removes a comma.
                sql += "GXSJ = @GXSJ,";
                sqlParam.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                if (!String.IsNullOrEmpty(entity.MBBH))
                {
                    sql += "MBBH = @MBBH,";
                    sqlParam.Add(new OleDbParameter("@MBBH", entity.MBBH));
                }
                if (!String.IsNullOrEmpty(entity.MBLB))
                {
                    sql += "MBLB = @MBLB,";
                    sqlParam.Add(new OleDbParameter("@MBLB", entity.MBLB));
                }
                if (!String.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "MBMC = @MBMC,";
                    sqlParam.Add(new OleDbParameter("@MBMC", entity.MBMC));
                }
                if (!String.IsNullOrEmpty(entity.MBNR))
                {
                    sql += "MBNR = @MBNR,";
                    sqlParam.Add(new OleDbParameter("@MBNR", entity.MBNR));
                }
                sql = sql.Substring(0, sql.Length - 1);
                // The key parameter is added last because its placeholder comes last in the text.
                // If only MBMC is set, the statement is update [UC_SB_BBMB] set GXSJ = @GXSJ,MBMC
                // = @MBMC where ZJ = @ZJ.
                sql += " where ZJ = @ZJ";
                sqlParam.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(sql, sqlParam, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 依据GUID删除一条数据
        /// </summary>
        /// <param name="deleteGUID">删除GUID</param>
        /// <returns>操作受影响行数</returns>
        public int DeleteUC_SB_BBMB(String deleteGUID)
        {
            try
            {
                // Removes every row whose ZJ equals the argument exactly, and returns the value
                // from ExecuteCompilation as it is.
                String sql = "delete from [UC_SB_BBMB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> sqlParam = new List<OleDbParameter>();
                sqlParam.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, sqlParam, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
