/*
 * Reads and writes rows of table UC_SB_QYSDS_YJD_A_2014_BT as UC_SB_QYSDS_YJD_A_2014_BTEntity
 * objects. Each method builds SQL text with OleDb parameters and hands it to ExecuteQuery or
 * ExecuteCompilation, both inherited from SDSJBBaseDAL. The three read methods also pass
 * entityMap, which the constructor fills. Insert, update and filter include only fields that are
 * non-empty strings or dates other than the default DateTime, so one entity shape serves as a new
 * row, a partial update or a search template. The single-row lookup keys on F_SQZB_ZJ, while
 * update and delete key on CZWDBH, and reads return null rather than an empty list when nothing
 * matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Data.SQLite;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 实体:UC_SB_QYSDS_YJD_A_2014_BTEntity 数据库操作类
    /// 说明:企业所得税月(季)度预缴纳税申报表（A类，2014年10月新修订）-报头，对应到数据表：UC_SB_QYSDS_YJD_A_2014_BT
    /// </summary>
    public class UC_SB_QYSDS_YJD_A_2014_BTDAL : SDSJBBaseDAL
    {
        #region  构造函数
        /// <summary>
		/// 属性和列表字段的对应集合
		/// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
		/// 构造函数
		/// </summary>
        public UC_SB_QYSDS_YJD_A_2014_BTDAL()
        {
            // Every key here is identical to its column name, and this one map is passed to all
            // three read methods. A column that should be read into the entity therefore needs a
            // pair added here. Dictionary.Add throws on a duplicate key, so each name may appear
            // only once.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("F_SQZB_ZJ", "F_SQZB_ZJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("QYMC", "QYMC");
            entityMap.Add("QYSH", "QYSH");
            entityMap.Add("SSJSRQ", "SSJSRQ");
            entityMap.Add("SSKSRQ", "SSKSRQ");
            entityMap.Add("TBRQ", "TBRQ");
            entityMap.Add("TBZT", "TBZT");
            entityMap.Add("ZJGMC", "ZJGMC");
            entityMap.Add("ISXXWLQY", "ISXXWLQY");
            entityMap.Add("ISXX", "ISXX");
            entityMap.Add("HYLX", "HYLX");
            entityMap.Add("ZCZE", "ZCZE");
            entityMap.Add("CYRS", "CYRS");
        }
        #endregion

        #region 查询单条记录
        /// <summary>
        ///功能:查询单条记录
        /// </summary>
        public UC_SB_QYSDS_YJD_A_2014_BTEntity QueryUC_SB_QYSDS_YJD_A_2014_BTByGUID(string queryGUID)
        {
            try
            {
                // The lookup key is F_SQZB_ZJ, not CZWDBH, which update and delete use, so a value
                // that finds a row here may not identify the same row for those methods.
                string strSQL = "select * from [UC_SB_QYSDS_YJD_A_2014_BT] where [F_SQZB_ZJ] = @QueryGUID";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // OleDb binds parameters to a text command by position rather than by name, so
                // this single parameter lines up with the single placeholder whatever it is
                // called.
                paraList.Add(new OleDbParameter("@QueryGUID", queryGUID));


                // entityMap is handed over together with the SQL so the base class can map the
                // selected columns onto the entity.
                List<UC_SB_QYSDS_YJD_A_2014_BTEntity> entityList = ExecuteQuery<UC_SB_QYSDS_YJD_A_2014_BTEntity>(strSQL, paraList, CommandType.Text, entityMap);
                if (entityList.Count > 0)
                {
                    // If several rows share the same F_SQZB_ZJ, only the first row in the returned
                    // list is given back and the rest are dropped.
                    return entityList[0];
                }
                else
                {
                    // No match yields null rather than an exception, so callers must check the
                    // result before using it.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 查询所有数据
        /// <summary>
        ///功能:查询所有数据
        /// </summary>
        public List<UC_SB_QYSDS_YJD_A_2014_BTEntity> QueryUC_SB_QYSDS_YJD_A_2014_BTAll()
        {
            try
            {
                string strSQL = "select * from [UC_SB_QYSDS_YJD_A_2014_BT]";

                // This overload takes no parameter list because the statement has no placeholders.
                List<UC_SB_QYSDS_YJD_A_2014_BTEntity> entityList = ExecuteQuery<UC_SB_QYSDS_YJD_A_2014_BTEntity>(strSQL, CommandType.Text, entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                else
                {
                    // An empty table gives null, not an empty list, so callers cannot iterate the
                    // result without a null check.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 筛选数据
        /// <summary>
        ///功能:筛选数据
        /// </summary>
        public List<UC_SB_QYSDS_YJD_A_2014_BTEntity> ScreenUC_SB_QYSDS_YJD_A_2014_BT(UC_SB_QYSDS_YJD_A_2014_BTEntity entity)
        {
            try
            {
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // The always-true 1=1 lets every optional condition below start with " and"
                // whether or not an earlier condition was added.
                string strSQL = "select * from [UC_SB_QYSDS_YJD_A_2014_BT] where 1=1";
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    // Text filters match substrings. The database concatenates the wildcards
                    // around the bound value, so CZWDBH "12" matches "A123" as well as "12". Each
                    // parameter is added right after its placeholder so that positional binding
                    // stays in step with the SQL text.
                    strSQL += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    strSQL += " and [F_SQZB_ZJ] like '%'+@F_SQZB_ZJ+'%'";
                    paraList.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSQL += " and [GXR] like '%'+@GXR+'%'";
                    paraList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                // A date counts as set only when it differs from new DateTime(), which is
                // 0001-01-01 00:00:00. A property left at its default therefore adds no condition.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    strSQL += " and [GXSJ] = @GXSJ";
                    // Dates use equality, not LIKE, and are bound as formatted strings. For
                    // example, 2014-10-01 09:05:00 becomes "2014/10/01 09:05:00", where "/" is the
                    // current culture's date separator.
                    paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    strSQL += " and [QYMC] like '%'+@QYMC+'%'";
                    paraList.Add(new OleDbParameter("@QYMC", entity.QYMC));
                }
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    strSQL += " and [QYSH] like '%'+@QYSH+'%'";
                    paraList.Add(new OleDbParameter("@QYSH", entity.QYSH));
                }
                if (entity.SSJSRQ != null && entity.SSJSRQ != new DateTime())
                {
                    strSQL += " and [SSJSRQ] = @SSJSRQ";
                    paraList.Add(new OleDbParameter("@SSJSRQ", entity.SSJSRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (entity.SSKSRQ != null && entity.SSKSRQ != new DateTime())
                {
                    strSQL += " and [SSKSRQ] = @SSKSRQ";
                    paraList.Add(new OleDbParameter("@SSKSRQ", entity.SSKSRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (entity.TBRQ != null && entity.TBRQ != new DateTime())
                {
                    strSQL += " and [TBRQ] = @TBRQ";
                    paraList.Add(new OleDbParameter("@TBRQ", entity.TBRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    strSQL += " and [TBZT] like '%'+@TBZT+'%'";
                    paraList.Add(new OleDbParameter("@TBZT", entity.TBZT));
                }
                if (!string.IsNullOrEmpty(entity.ZJGMC))
                {
                    strSQL += " and [ZJGMC] like '%'+@ZJGMC+'%'";
                    paraList.Add(new OleDbParameter("@ZJGMC", entity.ZJGMC));
                }
                if (!string.IsNullOrEmpty(entity.ISXXWLQY))
                {
                    strSQL += " and [ISXXWLQY] like '%'+@ISXXWLQY+'%'";
                    paraList.Add(new OleDbParameter("@ISXXWLQY", entity.ISXXWLQY));
                }
                if (!string.IsNullOrEmpty(entity.HYLX))
                {
                    strSQL += " and [HYLX] like '%'+@HYLX+'%'";
                    paraList.Add(new OleDbParameter("@HYLX", entity.HYLX));
                }
                if (!string.IsNullOrEmpty(entity.ZCZE))
                {
                    strSQL += " and [ZCZE] like '%'+@ZCZE+'%'";
                    paraList.Add(new OleDbParameter("@ZCZE", entity.ZCZE));
                }
                // ISXX has no condition in this method, so a value in entity.ISXX does not narrow
                // the result.
                if (!string.IsNullOrEmpty(entity.CYRS))
                {
                    strSQL += " and [CYRS] like '%'+@CYRS+'%'";
                    paraList.Add(new OleDbParameter("@CYRS", entity.CYRS));
                }


                // All added conditions are joined with AND. An entity with every field empty or
                // default adds none, so the whole table is returned.
                List<UC_SB_QYSDS_YJD_A_2014_BTEntity> entityList = ExecuteQuery<UC_SB_QYSDS_YJD_A_2014_BTEntity>(strSQL, paraList, CommandType.Text, entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                else
                {
                    // As in the other reads, finding no match yields null instead of an empty
                    // list.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 新增一条记录
        /// <summary>
        ///功能:新增一条记录
        /// </summary>
        public int InsertUC_SB_QYSDS_YJD_A_2014_BT(UC_SB_QYSDS_YJD_A_2014_BTEntity entity)
        {
            try
            {
                // The column list is built here and the values list at 287 with the same
                // conditions in the same order. Positional binding relies on both lists matching,
                // so a field added to one must be added to the other at the same place.
                string strSQL = "insert into [UC_SB_QYSDS_YJD_A_2014_BT](";
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSQL += "[CZWDBH],";
                }
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    strSQL += "[F_SQZB_ZJ],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSQL += "[GXR],";
                }
                // A date left at new DateTime() is omitted from the insert, so that column gets
                // whatever the table supplies for it.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    strSQL += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    strSQL += "[QYMC],";
                }
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    strSQL += "[QYSH],";
                }
                if (entity.SSJSRQ != null && entity.SSJSRQ != new DateTime())
                {
                    strSQL += "[SSJSRQ],";
                }
                if (entity.SSKSRQ != null && entity.SSKSRQ != new DateTime())
                {
                    strSQL += "[SSKSRQ],";
                }
                if (entity.TBRQ != null && entity.TBRQ != new DateTime())
                {
                    strSQL += "[TBRQ],";
                }
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    strSQL += "[TBZT],";
                }
                if (!string.IsNullOrEmpty(entity.ZJGMC))
                {
                    strSQL += "[ZJGMC],";
                }
                if (!string.IsNullOrEmpty(entity.ISXXWLQY))
                {
                    strSQL += "[ISXXWLQY],";
                }
                if (!string.IsNullOrEmpty(entity.ISXX))
                {
                    strSQL += "[ISXX],";
                }
                if (!string.IsNullOrEmpty(entity.HYLX))
                {
                    strSQL += "[HYLX],";
                }
                if (!string.IsNullOrEmpty(entity.ZCZE))
                {
                    strSQL += "[ZCZE],";
                }
                if (!string.IsNullOrEmpty(entity.CYRS))
                {
                    strSQL += "[CYRS],";
                }
                // Removing the last character drops the trailing comma after the final column.
                // This assumes at least one field is set, because otherwise it removes the opening
                // parenthesis instead.
                strSQL = strSQL.Substring(0, strSQL.Length-1);
                // From here the values list repeats the column order. For example, with only
                // CZWDBH and QYMC set, the statement becomes insert into
                // [UC_SB_QYSDS_YJD_A_2014_BT]([CZWDBH],[QYMC]) values (@CZWDBH,@QYMC).
                strSQL += ") values (";

                List<OleDbParameter> paraList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSQL += "@CZWDBH,";
                    // Parameters are added in the same order as their placeholders because OleDb
                    // binds them by position.
                    paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    strSQL += "@F_SQZB_ZJ,";
                    paraList.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSQL += "@GXR,";
                    paraList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    strSQL += "@GXSJ,";
                    // Dates are written as "yyyy/MM/dd HH:mm:ss" strings, in the same format the
                    // filter uses, rather than as DateTime values.
                    paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    strSQL += "@QYMC,";
                    paraList.Add(new OleDbParameter("@QYMC", entity.QYMC));
                }
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    strSQL += "@QYSH,";
                    paraList.Add(new OleDbParameter("@QYSH", entity.QYSH));
                }
                if (entity.SSJSRQ != null && entity.SSJSRQ != new DateTime())
                {
                    strSQL += "@SSJSRQ,";
                    paraList.Add(new OleDbParameter("@SSJSRQ", entity.SSJSRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (entity.SSKSRQ != null && entity.SSKSRQ != new DateTime())
                {
                    strSQL += "@SSKSRQ,";
                    paraList.Add(new OleDbParameter("@SSKSRQ", entity.SSKSRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (entity.TBRQ != null && entity.TBRQ != new DateTime())
                {
                    strSQL += "@TBRQ,";
                    paraList.Add(new OleDbParameter("@TBRQ", entity.TBRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    strSQL += "@TBZT,";
                    paraList.Add(new OleDbParameter("@TBZT", entity.TBZT));
                }
                if (!string.IsNullOrEmpty(entity.ZJGMC))
                {
                    strSQL += "@ZJGMC,";
                    paraList.Add(new OleDbParameter("@ZJGMC", entity.ZJGMC));
                }
                if (!string.IsNullOrEmpty(entity.ISXXWLQY))
                {
                    strSQL += "@ISXXWLQY,";
                    paraList.Add(new OleDbParameter("@ISXXWLQY", entity.ISXXWLQY));
                }
                if (!string.IsNullOrEmpty(entity.ISXX))
                {
                    strSQL += "@ISXX,";
                    paraList.Add(new OleDbParameter("@ISXX", entity.ISXX));
                }
                if (!string.IsNullOrEmpty(entity.HYLX))
                {
                    strSQL += "@HYLX,";
                    paraList.Add(new OleDbParameter("@HYLX", entity.HYLX));
                }
                if (!string.IsNullOrEmpty(entity.ZCZE))
                {
                    strSQL += "@ZCZE,";
                    paraList.Add(new OleDbParameter("@ZCZE", entity.ZCZE));
                }
                if (!string.IsNullOrEmpty(entity.CYRS))
                {
                    strSQL += "@CYRS,";
                    paraList.Add(new OleDbParameter("@CYRS", entity.CYRS));
                }
                // This trims the trailing comma from the values list, matching the trim done on
                // the column list at 283.
                strSQL = strSQL.Substring(0, strSQL.Length - 1);

                strSQL += ")";

                // The value returned by ExecuteCompilation is passed straight back to the caller.
                return ExecuteCompilation(strSQL, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 修改一条记录
        /// <summary>
        ///功能:修改记录
        /// </summary>
        public int UpdateUC_SB_QYSDS_YJD_A_2014_BT(UC_SB_QYSDS_YJD_A_2014_BTEntity entity)
        {
            try
            {
                string strSQL = "update [UC_SB_QYSDS_YJD_A_2014_BT] set ";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
     
                // CZWDBH is never in the SET list because it identifies the row in the WHERE
                // clause. Fields that are empty or default are left out, so they keep their stored
                // values, and this method cannot clear a column to an empty string.
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    strSQL += "F_SQZB_ZJ = @F_SQZB_ZJ,";
                    paraList.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSQL += "GXR = @GXR,";
                    paraList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                // A date at new DateTime() is treated as unchanged, not as a request to store
                // 0001-01-01.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    strSQL += "GXSJ = @GXSJ,";
                    paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    strSQL += "QYMC = @QYMC,";
                    paraList.Add(new OleDbParameter("@QYMC", entity.QYMC));
                }
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    strSQL += "QYSH = @QYSH,";
                    paraList.Add(new OleDbParameter("@QYSH", entity.QYSH));
                }
                if (entity.SSJSRQ != null && entity.SSJSRQ != new DateTime())
                {
                    strSQL += "SSJSRQ = @SSJSRQ,";
                    paraList.Add(new OleDbParameter("@SSJSRQ", entity.SSJSRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (entity.SSKSRQ != null && entity.SSKSRQ != new DateTime())
                {
                    strSQL += "SSKSRQ = @SSKSRQ,";
                    paraList.Add(new OleDbParameter("@SSKSRQ", entity.SSKSRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (entity.TBRQ != null && entity.TBRQ != new DateTime())
                {
                    strSQL += "TBRQ = @TBRQ,";
                    paraList.Add(new OleDbParameter("@TBRQ", entity.TBRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    strSQL += "TBZT = @TBZT,";
                    paraList.Add(new OleDbParameter("@TBZT", entity.TBZT));
                }
                if (!string.IsNullOrEmpty(entity.ZJGMC))
                {
                    strSQL += "ZJGMC = @ZJGMC,";
                    paraList.Add(new OleDbParameter("@ZJGMC", entity.ZJGMC));
                }
                if (!string.IsNullOrEmpty(entity.ISXXWLQY))
                {
                    strSQL += "ISXXWLQY = @ISXXWLQY,";
                    paraList.Add(new OleDbParameter("@ISXXWLQY", entity.ISXXWLQY));
                }
                if (!string.IsNullOrEmpty(entity.ISXX))
                {
                    strSQL += "ISXX = @ISXX,";
                    paraList.Add(new OleDbParameter("@ISXX", entity.ISXX));
                }
                if (!string.IsNullOrEmpty(entity.HYLX))
                {
                    strSQL += "HYLX = @HYLX,";
                    paraList.Add(new OleDbParameter("@HYLX", entity.HYLX));
                }
                if (!string.IsNullOrEmpty(entity.ZCZE))
                {
                    strSQL += "ZCZE = @ZCZE,";
                    paraList.Add(new OleDbParameter("@ZCZE", entity.ZCZE));
                }
                if (!string.IsNullOrEmpty(entity.CYRS))
                {
                    strSQL += "CYRS = @CYRS,";
                    paraList.Add(new OleDbParameter("@CYRS", entity.CYRS));
                }
                // This trims the trailing comma after the last assignment. For example, with only
                // GXR and TBZT set, the statement ends as set GXR = @GXR,TBZT = @TBZT where CZWDBH
                // = @CZWDBH. At least one field besides CZWDBH must be set, or the trim removes
                // the space after "set" instead.
                strSQL = strSQL.Substring(0, strSQL.Length - 1);
                strSQL += " where CZWDBH = @CZWDBH";
                // The key parameter is added last because its placeholder comes last in the text
                // and OleDb binds by position. Every row whose CZWDBH equals this value is
                // updated.
                paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));


                // The value returned by ExecuteCompilation is passed back unchanged.
                int result = ExecuteCompilation(strSQL, paraList, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 删除一条记录
        /// <summary>
        ///功能:删除记录
        /// </summary>
        public int DeleteUC_SB_QYSDS_YJD_A_2014_BT(string deleteGUID)
        {
            try
            {
                // Rows are matched on CZWDBH, the same key Update uses, not on F_SQZB_ZJ, which
                // the single-row query uses. Every row with that CZWDBH is removed.
                string strSQL = "delete from [UC_SB_QYSDS_YJD_A_2014_BT] where [CZWDBH] = @DeleteGUID";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // The value returned by ExecuteCompilation is handed back to the caller unchanged.
                int result = ExecuteCompilation(strSQL, paraList, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
