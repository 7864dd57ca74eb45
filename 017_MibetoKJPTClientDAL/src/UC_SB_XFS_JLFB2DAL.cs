/*
 * Reads and writes rows of the [UC_SB_XFS_JLFB2] table through OLE DB, converting between
 * UC_SB_XFS_JLFB2Entity objects and parameterised SQL text. Each method builds a SQL string
 * together with an ordered OleDbParameter list. Reads pass both to the inherited ExecuteQuery
 * along with entityMap, and writes pass them to the inherited ExecuteCompilation. Single-row
 * lookup, update and delete pick the row by ZJ, a bulk delete picks rows by CZWDBH, and screening
 * results are sorted by CZWDXH. The only shared state is entityMap, filled once in the constructor
 * and passed to all three query methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Data access for one table; every public method wraps its work in a try/catch that rethrows,
    /// so database errors reach the caller as exceptions rather than as return codes.
    /// </summary>
    public class UC_SB_XFS_JLFB2DAL : XFSBaseDAL
    {
        /// <summary>
        /// Column-to-property name map handed to ExecuteQuery; since each key equals its value,
        /// database column names and entity property names are treated as identical.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Registers all thirteen column names once per instance; adding a column to the table and
        /// entity needs a matching entry here and in each SQL-building method below.
        /// </summary>
        public UC_SB_XFS_JLFB2DAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("HEJI", "HEJI");
            entityMap.Add("HJ", "HJ");
            entityMap.Add("JJ", "JJ");
            entityMap.Add("LSBJ", "LSBJ");
            entityMap.Add("PJ220", "PJ220");
            entityMap.Add("PJ250", "PJ250");
            entityMap.Add("QTJ", "QTJ");
            entityMap.Add("SLBJ", "SLBJ");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 按主键查询
        /// </summary>
        public UC_SB_XFS_JLFB2Entity QueryUC_SB_XFS_JLFB2ByGUID(string queryGUID)
        {
            try
            {
                // Exact match on ZJ, so the argument must be the complete key value; a partial
                // value finds nothing here, unlike the LIKE matching in ScreenUC_SB_XFS_JLFB2.
                string strSql = "select * from [UC_SB_XFS_JLFB2] where [ZJ] = @QueryGUID";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_XFS_JLFB2Entity> entityList = ExecuteQuery<UC_SB_XFS_JLFB2Entity>(strSql, parameters, CommandType.Text, entityMap);

                // Returns null rather than throwing when no row matches; if several rows share the
                // ZJ value, only the first one returned by the query is used.
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }
                else
                {
                    return null;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public List<UC_SB_XFS_JLFB2Entity> QueryUC_SB_XFS_JLFB2All()
        {
            try
            {
                // No filter or ORDER BY, so the row order is whatever the database returns.
                string strSql = "select * from [UC_SB_XFS_JLFB2]";

                List<UC_SB_XFS_JLFB2Entity> entityList = ExecuteQuery<UC_SB_XFS_JLFB2Entity>(strSql, CommandType.Text, entityMap);

                // An empty table yields null instead of an empty list, so callers must null-check
                // before iterating.
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                else
                {
                    return null;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛查，可以根据任意非空字段进行筛查（字符串字段为模糊匹配）
        /// </summary>
        public List<UC_SB_XFS_JLFB2Entity> ScreenUC_SB_XFS_JLFB2(UC_SB_XFS_JLFB2Entity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Starting with "where 1=1" lets every optional condition below be appended
                // uniformly with a leading " and", whether or not any earlier condition was added.
                string strSql = "select * from [UC_SB_XFS_JLFB2] where 1=1";

                // String fields are skipped when null or empty and otherwise matched as substrings
                // through '%' on both sides. For example, BBXMMC = "ab" matches stored values
                // "ab", "xab" and "abc". A null entity argument throws at this first property
                // access.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql = strSql + " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql = strSql + " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql = strSql + " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is the only field matched by equality instead of LIKE, and it is included
                // whenever it is non-null, so a zero-like value still filters.
                if (entity.CZWDXH != null)
                {
                    strSql = strSql + " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", (object)entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.HEJI))
                {
                    strSql = strSql + " and [HEJI] like '%'+@HEJI+'%'";
                    parameters.Add(new OleDbParameter("@HEJI", entity.HEJI));
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    strSql = strSql + " and [HJ] like '%'+@HJ+'%'";
                    parameters.Add(new OleDbParameter("@HJ", entity.HJ));
                }
                if (!string.IsNullOrEmpty(entity.JJ))
                {
                    strSql = strSql + " and [JJ] like '%'+@JJ+'%'";
                    parameters.Add(new OleDbParameter("@JJ", entity.JJ));
                }
                if (!string.IsNullOrEmpty(entity.LSBJ))
                {
                    strSql = strSql + " and [LSBJ] like '%'+@LSBJ+'%'";
                    parameters.Add(new OleDbParameter("@LSBJ", entity.LSBJ));
                }
                if (!string.IsNullOrEmpty(entity.PJ220))
                {
                    strSql = strSql + " and [PJ220] like '%'+@PJ220+'%'";
                    parameters.Add(new OleDbParameter("@PJ220", entity.PJ220));
                }
                if (!string.IsNullOrEmpty(entity.PJ250))
                {
                    strSql = strSql + " and [PJ250] like '%'+@PJ250+'%'";
                    parameters.Add(new OleDbParameter("@PJ250", entity.PJ250));
                }
                if (!string.IsNullOrEmpty(entity.QTJ))
                {
                    strSql = strSql + " and [QTJ] like '%'+@QTJ+'%'";
                    parameters.Add(new OleDbParameter("@QTJ", entity.QTJ));
                }
                if (!string.IsNullOrEmpty(entity.SLBJ))
                {
                    strSql = strSql + " and [SLBJ] like '%'+@SLBJ+'%'";
                    parameters.Add(new OleDbParameter("@SLBJ", entity.SLBJ));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql = strSql + " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Appended after all conditions so the ORDER BY always ends the statement. With
                // BBXMMC = "ab" and a non-null CZWDXH, the text is "select * from
                // [UC_SB_XFS_JLFB2] where 1=1 and [BBXMMC] like '%'+@BBXMMC+'%' and [CZWDXH] =
                // @CZWDXH order by CZWDXH". The parameters are @BBXMMC and @CZWDXH, in that order.
                strSql = strSql + " order by CZWDXH";

                // Parameters were added in the same order as their placeholders appear in the
                // text. Keep it that way when adding fields, since OLE DB binds parameters by
                // position rather than by name.
                List<UC_SB_XFS_JLFB2Entity> entityList = ExecuteQuery<UC_SB_XFS_JLFB2Entity>(strSql, parameters, CommandType.Text, entityMap);

                // When no row matches, including the case of an entity with every field empty on
                // an empty table, null is returned instead of an empty list.
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                else
                {
                    return null;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入记录
        /// </summary>
        public int InsertUC_SB_XFS_JLFB2(UC_SB_XFS_JLFB2Entity entity)
        {
            try
            {
                // Only fields that are non-null (and, for strings, non-empty) are inserted.
                // Omitted columns are left out of the statement entirely, so the database decides
                // their stored value.
                string strSql = "insert into [UC_SB_XFS_JLFB2](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql = strSql + "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql = strSql + "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql = strSql + "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    strSql = strSql + "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.HEJI))
                {
                    strSql = strSql + "[HEJI],";
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    strSql = strSql + "[HJ],";
                }
                if (!string.IsNullOrEmpty(entity.JJ))
                {
                    strSql = strSql + "[JJ],";
                }
                if (!string.IsNullOrEmpty(entity.LSBJ))
                {
                    strSql = strSql + "[LSBJ],";
                }
                if (!string.IsNullOrEmpty(entity.PJ220))
                {
                    strSql = strSql + "[PJ220],";
                }
                if (!string.IsNullOrEmpty(entity.PJ250))
                {
                    strSql = strSql + "[PJ250],";
                }
                if (!string.IsNullOrEmpty(entity.QTJ))
                {
                    strSql = strSql + "[QTJ],";
                }
                if (!string.IsNullOrEmpty(entity.SLBJ))
                {
                    strSql = strSql + "[SLBJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql = strSql + "[ZJ],";
                }
                // Strips the trailing comma left by the last column appended above.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql = strSql + ") values (";

                // These checks must mirror the column checks above, field for field and in the
                // same order, so that each column lines up with its placeholder and each parameter
                // with its position. For example, BBXMBM = "a" and ZJ = "k" give "insert into
                // [UC_SB_XFS_JLFB2]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)".
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql = strSql + "@BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql = strSql + "@BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql = strSql + "@CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    strSql = strSql + "@CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", (object)entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.HEJI))
                {
                    strSql = strSql + "@HEJI,";
                    parameters.Add(new OleDbParameter("@HEJI", entity.HEJI));
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    strSql = strSql + "@HJ,";
                    parameters.Add(new OleDbParameter("@HJ", entity.HJ));
                }
                if (!string.IsNullOrEmpty(entity.JJ))
                {
                    strSql = strSql + "@JJ,";
                    parameters.Add(new OleDbParameter("@JJ", entity.JJ));
                }
                if (!string.IsNullOrEmpty(entity.LSBJ))
                {
                    strSql = strSql + "@LSBJ,";
                    parameters.Add(new OleDbParameter("@LSBJ", entity.LSBJ));
                }
                if (!string.IsNullOrEmpty(entity.PJ220))
                {
                    strSql = strSql + "@PJ220,";
                    parameters.Add(new OleDbParameter("@PJ220", entity.PJ220));
                }
                if (!string.IsNullOrEmpty(entity.PJ250))
                {
                    strSql = strSql + "@PJ250,";
                    parameters.Add(new OleDbParameter("@PJ250", entity.PJ250));
                }
                if (!string.IsNullOrEmpty(entity.QTJ))
                {
                    strSql = strSql + "@QTJ,";
                    parameters.Add(new OleDbParameter("@QTJ", entity.QTJ));
                }
                if (!string.IsNullOrEmpty(entity.SLBJ))
                {
                    strSql = strSql + "@SLBJ,";
                    parameters.Add(new OleDbParameter("@SLBJ", entity.SLBJ));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql = strSql + "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Strips the trailing comma after the last placeholder before closing the values
                // list.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql = strSql + ")";

                // The int returned by ExecuteCompilation is passed through unchanged to the
                // caller.
                return ExecuteCompilation(strSql, parameters, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新
        /// </summary>
        public int UpdateUC_SB_XFS_JLFB2(UC_SB_XFS_JLFB2Entity entity)
        {
            try
            {
                // Unlike insert, update writes every non-key column on each call. Any field left
                // null or empty on the entity is stored as DBNull, so a partially filled entity
                // clears the columns it omits.
                string strSql = "update [UC_SB_XFS_JLFB2] set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql = strSql + "BBXMBM = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // The empty-value branch keeps the same SET clause and sends DBNull.Value, so
                    // the placeholder list and the parameter list stay the same length and order
                    // whichever branch runs.
                    strSql = strSql + "BBXMBM = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql = strSql + "BBXMMC = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    strSql = strSql + "BBXMMC = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql = strSql + "CZWDBH = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql = strSql + "CZWDBH = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is tested against null only, so any non-null value, including an
                // empty-looking one, is written as-is.
                if (entity.CZWDXH != null)
                {
                    strSql = strSql + "CZWDXH = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", (object)entity.CZWDXH));
                }
                else
                {
                    strSql = strSql + "CZWDXH = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HEJI))
                {
                    strSql = strSql + "HEJI = @HEJI,";
                    parameters.Add(new OleDbParameter("@HEJI", entity.HEJI));
                }
                else
                {
                    strSql = strSql + "HEJI = @HEJI,";
                    parameters.Add(new OleDbParameter("@HEJI", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    strSql = strSql + "HJ = @HJ,";
                    parameters.Add(new OleDbParameter("@HJ", entity.HJ));
                }
                else
                {
                    strSql = strSql + "HJ = @HJ,";
                    parameters.Add(new OleDbParameter("@HJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JJ))
                {
                    strSql = strSql + "JJ = @JJ,";
                    parameters.Add(new OleDbParameter("@JJ", entity.JJ));
                }
                else
                {
                    strSql = strSql + "JJ = @JJ,";
                    parameters.Add(new OleDbParameter("@JJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LSBJ))
                {
                    strSql = strSql + "LSBJ = @LSBJ,";
                    parameters.Add(new OleDbParameter("@LSBJ", entity.LSBJ));
                }
                else
                {
                    strSql = strSql + "LSBJ = @LSBJ,";
                    parameters.Add(new OleDbParameter("@LSBJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.PJ220))
                {
                    strSql = strSql + "PJ220 = @PJ220,";
                    parameters.Add(new OleDbParameter("@PJ220", entity.PJ220));
                }
                else
                {
                    strSql = strSql + "PJ220 = @PJ220,";
                    parameters.Add(new OleDbParameter("@PJ220", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.PJ250))
                {
                    strSql = strSql + "PJ250 = @PJ250,";
                    parameters.Add(new OleDbParameter("@PJ250", entity.PJ250));
                }
                else
                {
                    strSql = strSql + "PJ250 = @PJ250,";
                    parameters.Add(new OleDbParameter("@PJ250", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QTJ))
                {
                    strSql = strSql + "QTJ = @QTJ,";
                    parameters.Add(new OleDbParameter("@QTJ", entity.QTJ));
                }
                else
                {
                    strSql = strSql + "QTJ = @QTJ,";
                    parameters.Add(new OleDbParameter("@QTJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SLBJ))
                {
                    strSql = strSql + "SLBJ = @SLBJ,";
                    parameters.Add(new OleDbParameter("@SLBJ", entity.SLBJ));
                }
                else
                {
                    strSql = strSql + "SLBJ = @SLBJ,";
                    parameters.Add(new OleDbParameter("@SLBJ", DBNull.Value));
                }
                // Strips the trailing comma after the last SET assignment.
                strSql = strSql.Substring(0, strSql.Length - 1);
                // ZJ is not in the SET list; it only selects the row. Its parameter is added last
                // because its placeholder comes last in the text, which keeps positional binding
                // aligned.
                strSql = strSql + " where ZJ = @ZJ";
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return ExecuteCompilation(strSql, parameters, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        public int DeleteUC_SB_XFS_JLFB2(string deleteGUID)
        {
            try
            {
                // Removes the rows whose ZJ equals the argument exactly; a value matching nothing
                // deletes nothing, without raising an error here.
                string strSql = "delete from [UC_SB_XFS_JLFB2] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return ExecuteCompilation(strSql, parameters, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Bulk delete by CZWDBH rather than by key, so one call can remove many rows.
        /// </summary>
        public int DeleteUC_SB_XFS_JLFB2ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Exact equality on CZWDBH: every row carrying that value is deleted, unlike
                // screening, where CZWDBH is matched as a substring.
                string strSql = "delete from [UC_SB_XFS_JLFB2] where [CZWDBH] = @CZWDBH";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                return ExecuteCompilation(strSql, parameters, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
