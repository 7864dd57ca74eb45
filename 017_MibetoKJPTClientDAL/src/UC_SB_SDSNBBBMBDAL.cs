/*
 * Reads and writes rows of the UC_SB_BBMB table as UC_SB_BBMBEntity objects. Each method builds an
 * SQL statement as text with parameters and hands it to ExecuteQuery or ExecuteCompilation,
 * inherited from SDSNBBaseDAL. Reads pass entityMap, which the constructor fills once, so the base
 * can map columns onto entity properties. Screen, insert and update add a column only when its
 * string property is non-empty, growing the SQL text and the parameter list together in one order.
 * The single-row lookup, the update and the delete all match rows on ZJ, and every method rethrows
 * any exception to its caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 所得税年度报表模板
    /// <para>2017/6/20</para>
    /// </summary>
    public class UC_SB_SDSNBBBMBDAL : SDSNBBaseDAL
    {
        #region 类全局变量的申明
        /// <summary>
        /// 用来保存实体与数据库字段对应关系的Map
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        #endregion

        #region 类的构造函数
        /// <summary>
        /// 类的构造函数，用来初始化Map关系
        /// </summary>
        public UC_SB_SDSNBBBMBDAL()
        {
            //此处增加Entity与数据库字段的对应关系，格式如：  entityMap.Add("实体的字段","数据库的字段");
            entityMap.Add("GXR", "GXR");
            // Each key equals its value, so each entity property reads from the column of the same
            // name; Dictionary.Add throws on a repeated key, so a new column needs a new key.
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("MBBH", "MBBH");
            entityMap.Add("MBLB", "MBLB");
            entityMap.Add("MBMC", "MBMC");
            entityMap.Add("MBNR", "MBNR");
            entityMap.Add("ZJ", "ZJ");
        }
        #endregion

        #region 所得税年度报表模板
        /// <summary>
        /// 根据传入的GUID查询唯一的表记录
        /// </summary>
        /// <param name="queryGUID">查询的GUID</param>
        /// <returns>表实体</returns>
        public UC_SB_BBMBEntity QueryUC_SB_BBMBByGUID(string queryGUID)
        {
            try
            {
                // ZJ is matched exactly here; if several rows share that ZJ, only the first row
                // the query returns is used.
                string sql = "select * from [UC_SB_BBMB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_BBMBEntity> lst = ExecuteQuery<UC_SB_BBMBEntity>(sql, paras, CommandType.Text, entityMap);
                // A missing record gives null rather than an exception, so callers must test the
                // result for null.
                if (lst.Count > 0)
                {
                    return lst[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询所有的记录
        /// </summary>
        /// <returns>表实体的集合</returns>
        public List<UC_SB_BBMBEntity> QueryUC_SB_BBMBAll()
        {
            try
            {
                string sql = @"select * from [UC_SB_BBMB]";
                List<UC_SB_BBMBEntity> lst = ExecuteQuery<UC_SB_BBMBEntity>(sql, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list, so callers that iterate the result
                // must check for null first.
                if (lst.Count > 0)
                {
                    return lst;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 筛选与传入实体类相匹配的记录
        /// </summary>
        /// <param name="entity">筛选的实体</param>
        /// <returns>表实体的集合</returns>
        public List<UC_SB_BBMBEntity> ScreenUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            try
            {
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // The 1=1 lets every optional condition below begin with " and ", whichever ones
                // are present; an entity with no filled fields returns the whole table.
                string sql = "select * from [UC_SB_BBMB] where 1=1";
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    // Text fields use a contains match: GXR set to "ab" matches any row whose GXR
                    // has "ab" anywhere in it. The value goes in as a parameter, and only the
                    // wildcards are in the SQL text.
                    sql += " and [GXR] like '%'+@GXR+'%'";
                    paras.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                // DateTime.MinValue is the default of an unset DateTime and means no date filter;
                // any other value must equal the stored date as formatted text, down to the
                // second.
                if (entity.GXSJ != DateTime.MinValue)
                {
                    sql += " and [GXSJ] = @GXSJ";
                    // In a .NET custom format string "/" stands for the current culture's date
                    // separator, so the text sent depends on the thread culture.
                    paras.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.MBBH))
                {
                    sql += " and [MBBH] like '%'+@MBBH+'%'";
                    paras.Add(new OleDbParameter("@MBBH", entity.MBBH));
                }
                if (!string.IsNullOrEmpty(entity.MBLB))
                {
                    sql += " and [MBLB] like '%'+@MBLB+'%'";
                    paras.Add(new OleDbParameter("@MBLB", entity.MBLB));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql += " and [MBMC] like '%'+@MBMC+'%'";
                    paras.Add(new OleDbParameter("@MBMC", entity.MBMC));
                }
                if (!string.IsNullOrEmpty(entity.MBNR))
                {
                    sql += " and [MBNR] like '%'+@MBNR+'%'";
                    paras.Add(new OleDbParameter("@MBNR", entity.MBNR));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // The key gets the same contains match as the other fields, unlike the exact
                    // match in QueryUC_SB_BBMBByGUID.
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    paras.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                List<UC_SB_BBMBEntity> lst = ExecuteQuery<UC_SB_BBMBEntity>(sql, paras, CommandType.Text, entityMap);
                if (lst.Count > 0)
                {
                    return lst;
                }
                // No match gives null, the same as in QueryUC_SB_BBMBAll.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入一条对应传入实体的记录
        /// </summary>
        /// <param name="entity">传入的实体对象</param>
        /// <returns>受影响的行数</returns>
        public int InsertUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            try
            {
                // The column list and the values list are built in two passes with the same
                // conditions in the same order, so the nth column lines up with the nth
                // placeholder and the nth parameter.
                string sql = "insert into [UC_SB_BBMB](";
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR],";
                }
                // GXSJ is always written, even when it is DateTime.MinValue, and this also keeps
                // the column list from ever being empty.
                sql += "[GXSJ],";
                if (!string.IsNullOrEmpty(entity.MBBH))
                {
                    sql += "[MBBH],";
                }
                if (!string.IsNullOrEmpty(entity.MBLB))
                {
                    sql += "[MBLB],";
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "[MBMC],";
                }
                if (!string.IsNullOrEmpty(entity.MBNR))
                {
                    sql += "[MBNR],";
                }
                // ZJ is included only when non-empty, so an entity without a key inserts a row
                // with no ZJ value supplied.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Removes the trailing comma left by the last column appended.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "@GXR,";
                    paras.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                sql += "@GXSJ,";
                paras.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                if (!string.IsNullOrEmpty(entity.MBBH))
                {
                    sql += "@MBBH,";
                    paras.Add(new OleDbParameter("@MBBH", entity.MBBH));
                }
                if (!string.IsNullOrEmpty(entity.MBLB))
                {
                    sql += "@MBLB,";
                    paras.Add(new OleDbParameter("@MBLB", entity.MBLB));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "@MBMC,";
                    paras.Add(new OleDbParameter("@MBMC", entity.MBMC));
                }
                if (!string.IsNullOrEmpty(entity.MBNR))
                {
                    sql += "@MBNR,";
                    paras.Add(new OleDbParameter("@MBNR", entity.MBNR));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    paras.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Same trim for the placeholders. With only GXR and ZJ filled, the final text is
                // insert into [UC_SB_BBMB]([GXR],[GXSJ],[ZJ]) values (@GXR,@GXSJ,@ZJ), with three
                // parameters in that order.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                return ExecuteCompilation(sql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据传入的实体编辑数据库的记录<para>GUID必须存在且唯一</para>
        /// </summary>
        /// <param name="entity">表的实体</param>
        /// <returns>受影响的行数</returns>
        public int UpdateUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            try
            {
                string sql = "update [UC_SB_BBMB] set ";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // Null or empty strings are skipped rather than written, so this update cannot set
                // a text column to empty; that column keeps its stored value.
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "GXR = @GXR,";
                    paras.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                // GXSJ is always set, so the set list is never empty and the Substring below
                // always removes a real trailing comma.
                sql += "GXSJ = @GXSJ,";
                paras.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                if (!string.IsNullOrEmpty(entity.MBBH))
                {
                    sql += "MBBH = @MBBH,";
                    paras.Add(new OleDbParameter("@MBBH", entity.MBBH));
                }
                if (!string.IsNullOrEmpty(entity.MBLB))
                {
                    sql += "MBLB = @MBLB,";
                    paras.Add(new OleDbParameter("@MBLB", entity.MBLB));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql += "MBMC = @MBMC,";
                    paras.Add(new OleDbParameter("@MBMC", entity.MBMC));
                }
                if (!string.IsNullOrEmpty(entity.MBNR))
                {
                    sql += "MBNR = @MBNR,";
                    paras.Add(new OleDbParameter("@MBNR", entity.MBNR));
                }
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ never appears in the set list; it only selects the row, and its parameter is
                // added last because its placeholder comes last in the text. If no row has that
                // ZJ, no row is changed.
                sql += " where ZJ = @ZJ";
                paras.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(sql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据GUID删除唯一一条数据
        /// </summary>
        /// <param name="deleteGUID">需要删除的记录的GUID</param>
        /// <returns>受影响的行数</returns>
        public int DeleteUC_SB_BBMB(string deleteGUID)
        {
            try
            {
                // Exact match on ZJ. The value returned is whatever ExecuteCompilation reports,
                // documented here as the number of affected rows.
                string sql = "delete from [UC_SB_BBMB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
