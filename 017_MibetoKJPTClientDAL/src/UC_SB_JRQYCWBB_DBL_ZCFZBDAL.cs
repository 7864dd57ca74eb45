/*
 * Reads and writes rows of the [UC_SB_JRQYCWBB_DBL_ZCFZB] table by building parameterised SQL text
 * in each method and handing it to ExecuteQuery or ExecuteCompilation, inherited from JRQYBaseDAL.
 * The constructor fills entityMap once, and every read passes that same map along with the SQL and
 * its OleDbParameter list. Reads return UC_SB_JRQYCWBB_DBL_ZCFZBEntity objects, and an empty
 * result comes back as null rather than as an empty list. Inserts list only the entity's non-empty
 * fields, while updates write every non-key column. The ZJ column is the key for single-row
 * lookup, update and one delete; the other delete removes every row that shares a CZWDBH value.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 资产负债表数据层
    /// </summary>
    public class UC_SB_JRQYCWBB_DBL_ZCFZBDAL : JRQYBaseDAL
    {
        // <summary>
        /// 实体字段
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_JRQYCWBB_DBL_ZCFZBDAL()
        {
            // Every key is paired with an identical value, one entry per column of the table, and
            // the map is handed unchanged to each ExecuteQuery call in this class; a column added
            // to the table and entity also needs an entry here to be passed along.
            entityMap.Add("BBXMBM1", "BBXMBM1");
            entityMap.Add("BBXMBM2", "BBXMBM2");
            entityMap.Add("BBXMMC1", "BBXMMC1");
            entityMap.Add("BBXMMC2", "BBXMMC2");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("NCS1", "NCS1");
            entityMap.Add("NCS2", "NCS2");
            entityMap.Add("NMS1", "NMS1");
            entityMap.Add("NMS2", "NMS2");
            entityMap.Add("ZJ", "ZJ");
        }
        #endregion

        #region 资产负债表通用操作
        /// <summary>
        /// 资产负债表根据GUID查询当前资产负债表
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>符合条件的资产负债表，查询失败返回null</returns>
        public UC_SB_JRQYCWBB_DBL_ZCFZBEntity QueryUC_SB_JRQYCWBB_DBL_ZCFZBByGUID(string queryGUID)
        {
            // Selects all columns of rows whose ZJ equals the argument and returns at most one
            // entity; a missing row gives null, and a database failure propagates as an exception,
            // so null means only that no row matched.
            try
            {
                //组织SQL语句
                string sql = "select * from [UC_SB_JRQYCWBB_DBL_ZCFZB] " +
                         "where [ZJ] = @QueryGUID";
                //组织参数队列
                List<OleDbParameter> parameterQueue = new List<OleDbParameter>();
                // The argument is sent as a parameter value, never spliced into the SQL text, so
                // quotes or wildcards in it are compared literally.
                parameterQueue.Add(new OleDbParameter("@QueryGUID", queryGUID));
                //执行查询
                List<UC_SB_JRQYCWBB_DBL_ZCFZBEntity> entities = ExecuteQuery<UC_SB_JRQYCWBB_DBL_ZCFZBEntity>
                                                              (sql, parameterQueue, CommandType.Text, entityMap);
                if (entities.Count > 0)
                {
                    // If several rows share the same ZJ, only the first one the reader returns is
                    // used and the rest are dropped without notice.
                    return entities[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception object to the caller; nothing is logged or turned
                // into a return value here.
                throw ex;
            }
        }

        /// <summary>
        /// 资产负债表查询全部资产负债表
        /// </summary>
        /// <returns>全部资产负债表集合</returns>
        public List<UC_SB_JRQYCWBB_DBL_ZCFZBEntity> QueryUC_SB_JRQYCWBB_DBL_ZCFZBAll()
        {
            // Reads the whole table with no filter, no parameters and no ORDER BY, so the row
            // order is whatever the database returns.
            try
            {
                //组织SQL语句
                string sql = "select * from [UC_SB_JRQYCWBB_DBL_ZCFZB]";
                //执行查询
                List<UC_SB_JRQYCWBB_DBL_ZCFZBEntity> entities = ExecuteQuery
                                                   <UC_SB_JRQYCWBB_DBL_ZCFZBEntity>(sql, CommandType.Text, entityMap);
                if (entities.Count > 0)
                {
                    return entities;
                }
                else
                {
                    // An empty table yields null, not an empty list, so callers must test for null
                    // before iterating or reading Count.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 资产负债表筛选查询
        /// </summary>
        /// <param name="entity">元类型实体</param>
        /// <returns>符合条件的资产负债表集合，无结果返回null</returns>
        public List<UC_SB_JRQYCWBB_DBL_ZCFZBEntity> ScreenUC_SB_JRQYCWBB_DBL_ZCFZB(UC_SB_JRQYCWBB_DBL_ZCFZBEntity entity)
        {
            // Builds a filter from whichever entity fields are set: each non-empty string field
            // adds a substring match, CZWDXH adds an exact match, and unset fields add nothing.
            // The "where 1=1" start lets every condition be appended uniformly with " and ...". An
            // entity with no fields set therefore returns the whole table, sorted by CZWDXH. The
            // entity itself must not be null, since its fields are read directly.
            try
            {
                // OleDb binds parameters by position rather than by name, so each parameter is
                // added in the same step that appends its placeholder, keeping list order equal to
                // the order of placeholders in the text.
                List<OleDbParameter> parameterQueue = new List<OleDbParameter>();
                //条件子语句组织
                string subSql = "select * from [UC_SB_JRQYCWBB_DBL_ZCFZB] where 1=1";
                //BBXMBM1
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    // Wraps the value in '%' on the database side, so it matches anywhere in the
                    // column; for example BBXMBM1 = "01" matches stored values "01", "A01" and
                    // "0105". A '%' or '_' typed by the user still acts as a LIKE wildcard.
                    subSql += " and [BBXMBM1] like '%'+@BBXMBM1+'%'";
                    parameterQueue.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
                }
                //BBXMBM2
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                    subSql += " and [BBXMBM2] like '%'+@BBXMBM2+'%'";
                    parameterQueue.Add(new OleDbParameter("@BBXMBM2", entity.BBXMBM2));
                }
                //BBXMMC1
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    subSql += " and [BBXMMC1] like '%'+@BBXMMC1+'%'";
                    parameterQueue.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
                //BBXMMC2
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    subSql += " and [BBXMMC2] like '%'+@BBXMMC2+'%'";
                    parameterQueue.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
                }
                //CZWDBH
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    subSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameterQueue.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                //CZWDXH
                if (entity.CZWDXH != null)
                {
                    // CZWDXH is tested only against null rather than with IsNullOrEmpty, and it is
                    // matched with '=' instead of LIKE, so only rows with exactly that value pass.
                    subSql += " and [CZWDXH] = @CZWDXH";
                    parameterQueue.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                //NCS1
                if (!string.IsNullOrEmpty(entity.NCS1))
                {
                    subSql += " and [NCS1] like '%'+@NCS1+'%'";
                    parameterQueue.Add(new OleDbParameter("@NCS1", entity.NCS1));
                }
                //NCS2
                if (!string.IsNullOrEmpty(entity.NCS2))
                {
                    subSql += " and [NCS2] like '%'+@NCS2+'%'";
                    parameterQueue.Add(new OleDbParameter("@NCS2", entity.NCS2));
                }
                //NMS1
                if (!string.IsNullOrEmpty(entity.NMS1))
                {
                    subSql += " and [NMS1] like '%'+@NMS1+'%'";
                    parameterQueue.Add(new OleDbParameter("@NMS1", entity.NMS1));
                }
                //NMS2
                if (!string.IsNullOrEmpty(entity.NMS2))
                {
                    subSql += " and [NMS2] like '%'+@NMS2+'%'";
                    parameterQueue.Add(new OleDbParameter("@NMS2", entity.NMS2));
                }
                //ZJ
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // Even the key column is matched as a substring here, so a partial ZJ can
                    // return several rows; QueryUC_SB_JRQYCWBB_DBL_ZCFZBByGUID is the exact
                    // lookup.
                    subSql += " and [ZJ] like '%'+@ZJ+'%'";
                    parameterQueue.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                //加入排序
                subSql += " order by CZWDXH";


                //执行查询
                List<UC_SB_JRQYCWBB_DBL_ZCFZBEntity> entities = ExecuteQuery<UC_SB_JRQYCWBB_DBL_ZCFZBEntity>(subSql, parameterQueue,
                                                   CommandType.Text, entityMap);
                // The SQL has already been closed with "order by CZWDXH", so results are sorted by
                // that column; an empty match is returned as null rather than an empty list.
                if (entities.Count > 0)
                {
                    return entities;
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
        /// 资产负债表插入资产负债表
        /// </summary>
        /// <param name="entity">元类型实体</param>
        /// <returns>插入结果</returns>
        public int InsertUC_SB_JRQYCWBB_DBL_ZCFZB(UC_SB_JRQYCWBB_DBL_ZCFZBEntity entity)
        {
            // Builds the statement in two passes over the same field tests: the first writes the
            // column list, the second writes the matching placeholders and parameters. Only fields
            // that are set appear at all, so omitted columns take whatever the table supplies for
            // missing values. For example, an entity with BBXMBM1 = "A" and ZJ = "k" produces
            // "insert into [UC_SB_JRQYCWBB_DBL_ZCFZB]([BBXMBM1],[ZJ]) values (@BBXMBM1,@ZJ)".
            try
            {
                //组织SQL语句
                string sql = "insert into [UC_SB_JRQYCWBB_DBL_ZCFZB](";
                //加入根据实体判断的字段
                //BBXMBM1
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    // Each column is written with a trailing comma; the comma after the last
                    // column is cut off once the list is complete.
                    sql += "[BBXMBM1],";
                }
                //BBXMBM2
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                    sql += "[BBXMBM2],";
                }
                //BBXMMC1
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += "[BBXMMC1],";
                }
                //BBXMMC2
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sql += "[BBXMMC2],";
                }
                //CZWDBH
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                //CZWDXH
                if (entity.CZWDXH != null)
                {
                    // Uses the same null-only test as the values pass below; the two tests must
                    // stay identical or the column and value counts stop matching.
                    sql += "[CZWDXH],";
                }
                //NCS1
                if (!string.IsNullOrEmpty(entity.NCS1))
                {
                    sql += "[NCS1],";
                }
                //NCS2
                if (!string.IsNullOrEmpty(entity.NCS2))
                {
                    sql += "[NCS2],";
                }
                //NMS1
                if (!string.IsNullOrEmpty(entity.NMS1))
                {
                    sql += "[NMS1],";
                }
                //NMS2
                if (!string.IsNullOrEmpty(entity.NMS2))
                {
                    sql += "[NMS2],";
                }
                //ZJ
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }

                //最后一个字符是逗号应当截掉
                sql = sql.Substring(0, sql.Length - 1);
                // After the trailing comma is removed, for example "...([BBXMBM1],[ZJ]," becomes
                // "...([BBXMBM1],[ZJ]", the column list is closed and the values list opened.
                sql += ") values (";
                //插入参数
                List<OleDbParameter> parameterQueue = new List<OleDbParameter>();
                //加入根据实体判断的值
                //BBXMBM1
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    // This pass repeats the column pass's field order and conditions exactly,
                    // because the n-th placeholder fills the n-th column and OleDb also binds the
                    // n-th parameter to it.
                    sql += "@BBXMBM1,";
                    parameterQueue.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
                }
                //BBXMBM2
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                    sql += "@BBXMBM2,";
                    parameterQueue.Add(new OleDbParameter("@BBXMBM2", entity.BBXMBM2));
                }
                //BBXMMC1
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += "@BBXMMC1,";
                    parameterQueue.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
                //BBXMMC2
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sql += "@BBXMMC2,";
                    parameterQueue.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
                }
                //CZWDBH
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parameterQueue.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                //CZWDXH
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    parameterQueue.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                //NCS1
                if (!string.IsNullOrEmpty(entity.NCS1))
                {
                    sql += "@NCS1,";
                    parameterQueue.Add(new OleDbParameter("@NCS1", entity.NCS1));
                }
                //NCS2
                if (!string.IsNullOrEmpty(entity.NCS2))
                {
                    sql += "@NCS2,";
                    parameterQueue.Add(new OleDbParameter("@NCS2", entity.NCS2));
                }
                //NMS1
                if (!string.IsNullOrEmpty(entity.NMS1))
                {
                    sql += "@NMS1,";
                    parameterQueue.Add(new OleDbParameter("@NMS1", entity.NMS1));
                }
                //NMS2
                if (!string.IsNullOrEmpty(entity.NMS2))
                {
                    sql += "@NMS2,";
                    parameterQueue.Add(new OleDbParameter("@NMS2", entity.NMS2));
                }
                //ZJ
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parameterQueue.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                //最后一个字符是逗号应当截掉
                sql = sql.Substring(0, sql.Length - 1);
                // The trailing comma has been trimmed the same way as in the column list, and the
                // values list is closed; ZJ is inserted only when the entity carries one.
                sql += ")";
                //执行查询
                return ExecuteCompilation(sql, parameterQueue, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 资产负债表更新资产负债表
        /// </summary>
        /// <param name="entity">元类型实体</param>
        /// <returns>更新结果(正数为成功，0为无变化失败，负数为错误代码)</returns>
        public int UpdateUC_SB_JRQYCWBB_DBL_ZCFZB(UC_SB_JRQYCWBB_DBL_ZCFZBEntity entity)
        {
            // Rewrites every non-key column of the row whose ZJ equals entity.ZJ, unlike insert,
            // which skips unset fields. A field that is null or empty is written as database NULL,
            // so a caller that fills in only the fields it wants to change clears all the others.
            // For example, an entity holding only BBXMBM1 = "A" and ZJ = "k" sets BBXMBM1 to 'A'
            // and the other nine columns to NULL in row "k".
            try
            {
                //组织SQL语句
                string sql = "update [UC_SB_JRQYCWBB_DBL_ZCFZB] set ";
                //插入参数
                List<OleDbParameter> parameterQueue = new List<OleDbParameter>();
                //加入根据实体判断的值
                //BBXMBM1
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    // Both branches append the same SET clause and differ only in the parameter
                    // value, so the placeholder count never depends on which fields are filled.
                    sql += "[BBXMBM1] = @BBXMBM1,";
                    parameterQueue.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
                }
                else
                {
                    sql += "[BBXMBM1] = @BBXMBM1,";
                    // DBNull.Value is used because an empty string is not stored: a blank entity
                    // field clears the column rather than saving "".
                    parameterQueue.Add(new OleDbParameter("@BBXMBM1", System.DBNull.Value));
                }
                //BBXMBM2
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                    sql += "[BBXMBM2] = @BBXMBM2,";
                    parameterQueue.Add(new OleDbParameter("@BBXMBM2", entity.BBXMBM2));
                }
                else
                {
                    sql += "[BBXMBM2] = @BBXMBM2,";
                    parameterQueue.Add(new OleDbParameter("@BBXMBM2", System.DBNull.Value));
                }
                //BBXMMC1
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += "[BBXMMC1] = @BBXMMC1,";
                    parameterQueue.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
                else
                {
                    sql += "[BBXMMC1] = @BBXMMC1,";
                    parameterQueue.Add(new OleDbParameter("@BBXMMC1", System.DBNull.Value));
                }
                //BBXMMC2
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sql += "[BBXMMC2] = @BBXMMC2,";
                    parameterQueue.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
                }
                else
                {
                    sql += "[BBXMMC2] = @BBXMMC2,";
                    parameterQueue.Add(new OleDbParameter("@BBXMMC2", System.DBNull.Value));
                }
                //CZWDBH
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameterQueue.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameterQueue.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value));
                }
                //CZWDXH
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameterQueue.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    // A null CZWDXH likewise becomes NULL in the database; any non-null value is
                    // written as given.
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameterQueue.Add(new OleDbParameter("@CZWDXH", System.DBNull.Value));
                }
                //NCS1
                if (!string.IsNullOrEmpty(entity.NCS1))
                {
                    sql += "[NCS1] = @NCS1,";
                    parameterQueue.Add(new OleDbParameter("@NCS1", entity.NCS1));
                }
                else
                {
                    sql += "[NCS1] = @NCS1,";
                    parameterQueue.Add(new OleDbParameter("@NCS1", System.DBNull.Value));
                }
                //NCS2
                if (!string.IsNullOrEmpty(entity.NCS2))
                {
                    sql += "[NCS2] = @NCS2,";
                    parameterQueue.Add(new OleDbParameter("@NCS2", entity.NCS2));
                }
                else
                {
                    sql += "[NCS2] = @NCS2,";
                    parameterQueue.Add(new OleDbParameter("@NCS2", System.DBNull.Value));
                }
                //NMS1
                if (!string.IsNullOrEmpty(entity.NMS1))
                {
                    sql += "[NMS1] = @NMS1,";
                    parameterQueue.Add(new OleDbParameter("@NMS1", entity.NMS1));
                }
                else
                {
                    sql += "[NMS1] = @NMS1,";
                    parameterQueue.Add(new OleDbParameter("@NMS1", System.DBNull.Value));
                }
                //NMS2
                if (!string.IsNullOrEmpty(entity.NMS2))
                {
                    sql += "[NMS2] = @NMS2,";
                    parameterQueue.Add(new OleDbParameter("@NMS2", entity.NMS2));
                }
                else
                {
                    sql += "[NMS2] = @NMS2,";
                    parameterQueue.Add(new OleDbParameter("@NMS2", System.DBNull.Value));
                }

                //最后一个字符是逗号应当截掉
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ is left out of the SET list, so the key itself cannot be changed here. Its
                // WHERE placeholder comes after every SET placeholder, and its parameter is added
                // last to keep positional binding aligned.
                sql += " where ZJ = @ZJ";
                //WHERE条件
                parameterQueue.Add(new OleDbParameter("@ZJ", entity.ZJ));
                //执行查询
                return ExecuteCompilation(sql, parameterQueue, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 资产负债表根据GUID删除资产负债表
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>删除结果</returns>
        public int DeleteUC_SB_JRQYCWBB_DBL_ZCFZB(string deleteGUID)
        {
            // Removes every row whose ZJ equals the argument exactly, in a single statement, and
            // returns ExecuteCompilation's result.
            try
            {
                //组织SQL语句
                string sql = "delete from [UC_SB_JRQYCWBB_DBL_ZCFZB] " +
                         "where [ZJ] = @DeleteGUID";
                //组织参数队列
                List<OleDbParameter> parameterQueue = new List<OleDbParameter>();
                // The value is bound as a parameter, so a null or unknown key causes no error from
                // this code and simply matches no row.
                parameterQueue.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                //执行删除
                return ExecuteCompilation(sql, parameterQueue, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 资产负债表根据CZWDBH删除资产负债表
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>删除结果</returns>
        public int DeleteUC_SB_JRQYCWBB_DBL_ZCFZBByCZWDBH(string CZWDBH)
        {
            // Matches CZWDBH with '=', not LIKE, and deletes every row holding that value, which
            // may be many rows; passing a value that matches nothing deletes nothing.
            try
            {
                //组织SQL语句
                string sql = "delete from [UC_SB_JRQYCWBB_DBL_ZCFZB] " +
                         "where [CZWDBH] = @CZWDBH";
                //组织参数队列
                List<OleDbParameter> parameterQueue = new List<OleDbParameter>();
                parameterQueue.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                //执行删除
                return ExecuteCompilation(sql, parameterQueue, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
