/*
 * Provides create, read, update and delete access to the UC_SB_QYSDSNB_FZJG_2014_BT table through
 * SDSNBBaseDAL. Each method builds a SQL string from an entity's fields and passes it, with an
 * OleDbParameter list, to the inherited ExecuteQuery or ExecuteCompilation. The constructor fills
 * entityMap once, and every query passes that map to ExecuteQuery along with the SQL. Insert and
 * screen use only non-empty string fields, while update writes every column except CZWDBH and sets
 * the empty ones to NULL. Lookup by key matches F_SQZB_ZJ, whereas update and delete match CZWDBH,
 * and the query methods return null rather than an empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// UC_SB_QYSDSNB_FZJG_2014_BTDAL 数据访问层
    /// </summary>
    public class UC_SB_QYSDSNB_FZJG_2014_BTDAL : SDSNBBaseDAL
    {
		/// <summary>
		/// Column-to-property map handed to every ExecuteQuery call; each key equals its value, and
		/// there is one entry for each of the eleven columns the methods below read or write.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();
		
		/// <summary>
        /// UC_SB_QYSDSNB_FZJG_2014_BTDAL 构造方法
        /// </summary>
        public UC_SB_QYSDSNB_FZJG_2014_BTDAL()
        {
            // Dictionary.Add throws on a repeated key, so each column may be listed only once
            // here.
            entityMap.Add("CZWDBH","CZWDBH");
            entityMap.Add("F_SQZB_ZJ","F_SQZB_ZJ");
            entityMap.Add("GXR","GXR");
            entityMap.Add("GXSJ","GXSJ");
            entityMap.Add("QYMC","QYMC");
            entityMap.Add("QYSH","QYSH");
            entityMap.Add("SSJSRQ","SSJSRQ");
            entityMap.Add("SSKSRQ","SSKSRQ");
            entityMap.Add("TBRQ","TBRQ");
            entityMap.Add("TBZT","TBZT");
            entityMap.Add("ZJGMC","ZJGMC");
        }

        #region 增、删、改 查

        #region Query
		/// <summary>
        /// 根据 GUID查询
        /// </summary>
        public UC_SB_QYSDSNB_FZJG_2014_BTEntity QueryUC_SB_QYSDSNB_FZJG_2014_BTByGUID(string queryGUID)
        {
            // The catch below only rethrows with a bare throw, which keeps the original stack
            // trace, so callers see failures from the base methods unchanged; every method in the
            // class follows this pattern.
            try
            {
                // Matches on F_SQZB_ZJ, not on CZWDBH, even though update and delete use CZWDBH as
                // their key.
                string sql = "select * from [UC_SB_QYSDSNB_FZJG_2014_BT] where [F_SQZB_ZJ] = @QueryGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_QYSDSNB_FZJG_2014_BTEntity> tempList = ExecuteQuery<UC_SB_QYSDSNB_FZJG_2014_BTEntity>(sql, parameters, CommandType.Text, entityMap);

                // If several rows share the value, only the first row ExecuteQuery returns is
                // used, and no match gives null.
                if (tempList.Count > 0)
                {
                    return tempList[0];
                }

                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

		
		/// <summary>
        /// 查询所有信息
        /// </summary>
        public List<UC_SB_QYSDSNB_FZJG_2014_BTEntity> QueryUC_SB_QYSDSNB_FZJG_2014_BTAll()
        {
            try
            {
                string sql = "select * from [UC_SB_QYSDSNB_FZJG_2014_BT]";

                // This overload takes no parameter list because the statement has no placeholders.
                List<UC_SB_QYSDSNB_FZJG_2014_BTEntity> tempList = ExecuteQuery<UC_SB_QYSDSNB_FZJG_2014_BTEntity>(sql, CommandType.Text, entityMap);

                // Callers must check for null, because an empty table yields null rather than an
                // empty list.
                if (tempList.Count > 0)
                {
                    return tempList;
                }
                return null;

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 查询特定的信息
        /// </summary>
        public List<UC_SB_QYSDSNB_FZJG_2014_BTEntity> ScreenUC_SB_QYSDSNB_FZJG_2014_BT(UC_SB_QYSDSNB_FZJG_2014_BTEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The constant 1=1 lets every optional filter below begin with " and" whatever its
                // position, and with no filters the whole table is returned.
                string sql = "select * from [UC_SB_QYSDSNB_FZJG_2014_BT] where 1=1";

                
            // Each filled string field adds a substring match. For example, QYMC = "abc" appends "
            // and [QYMC] like '%'+@QYMC+'%'", which returns rows whose QYMC contains abc anywhere.
            // Null or empty fields add nothing, and a null entity throws a NullReferenceException
            // here.
            if (!string.IsNullOrEmpty(entity.CZWDBH))
            {
                // OleDb binds parameters by position rather than by name, so each parameter must
                // be added in the same order as its placeholder in the SQL; appending and adding
                // in the same branch keeps the two in step.
                sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
            }

            if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
            {
                sql += " and [F_SQZB_ZJ] like '%'+@F_SQZB_ZJ+'%'";
                parameters.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
            }

            if (!string.IsNullOrEmpty(entity.GXR))
            {
                sql += " and [GXR] like '%'+@GXR+'%'";
                parameters.Add(new OleDbParameter("@GXR", entity.GXR));
            }

            if (!string.IsNullOrEmpty(entity.GXSJ))
            {
                sql += " and [GXSJ] like '%'+@GXSJ+'%'";
                parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
            }

            if (!string.IsNullOrEmpty(entity.QYMC))
            {
                sql += " and [QYMC] like '%'+@QYMC+'%'";
                parameters.Add(new OleDbParameter("@QYMC", entity.QYMC));
            }

            if (!string.IsNullOrEmpty(entity.QYSH))
            {
                sql += " and [QYSH] like '%'+@QYSH+'%'";
                parameters.Add(new OleDbParameter("@QYSH", entity.QYSH));
            }

            // SSJSRQ, SSKSRQ and the other date-like fields are strings, so they are matched as
            // text by substring, not compared as a range.
            if (!string.IsNullOrEmpty(entity.SSJSRQ))
            {
                sql += " and [SSJSRQ] like '%'+@SSJSRQ+'%'";
                parameters.Add(new OleDbParameter("@SSJSRQ", entity.SSJSRQ));
            }

            if (!string.IsNullOrEmpty(entity.SSKSRQ))
            {
                sql += " and [SSKSRQ] like '%'+@SSKSRQ+'%'";
                parameters.Add(new OleDbParameter("@SSKSRQ", entity.SSKSRQ));
            }

            if (!string.IsNullOrEmpty(entity.TBRQ))
            {
                sql += " and [TBRQ] like '%'+@TBRQ+'%'";
                parameters.Add(new OleDbParameter("@TBRQ", entity.TBRQ));
            }

            if (!string.IsNullOrEmpty(entity.TBZT))
            {
                sql += " and [TBZT] like '%'+@TBZT+'%'";
                parameters.Add(new OleDbParameter("@TBZT", entity.TBZT));
            }

            if (!string.IsNullOrEmpty(entity.ZJGMC))
            {
                sql += " and [ZJGMC] like '%'+@ZJGMC+'%'";
                parameters.Add(new OleDbParameter("@ZJGMC", entity.ZJGMC));
            }


                List<UC_SB_QYSDSNB_FZJG_2014_BTEntity> tempList = ExecuteQuery<UC_SB_QYSDSNB_FZJG_2014_BTEntity>(sql, parameters, CommandType.Text, entityMap);

                if (tempList.Count > 0)
                {
                    return tempList;
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }
		#endregion

        #region Create
        /// <summary>
        /// 插入信息
        /// </summary>
        public int InsertUC_SB_QYSDSNB_FZJG_2014_BT(UC_SB_QYSDSNB_FZJG_2014_BTEntity entity)
        {
            try
            {
                // The column list and the values list are built in two passes that use the same
                // conditions in the same order, so column N lines up with placeholder N and
                // parameter N. For example, with only CZWDBH = "A" and QYMC = "B" set, the result
                // is insert into [UC_SB_QYSDSNB_FZJG_2014_BT]([CZWDBH],[QYMC]) values
                // (@CZWDBH,@QYMC).
                string sql = "insert into [UC_SB_QYSDSNB_FZJG_2014_BT](";

                
            // Empty fields are left out of the statement, so the database supplies its column
            // default or NULL for them.
            if (!string.IsNullOrEmpty(entity.CZWDBH))
            {
                sql += "[CZWDBH],";
            }

            if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
            {
                sql += "[F_SQZB_ZJ],";
            }

            if (!string.IsNullOrEmpty(entity.GXR))
            {
                sql += "[GXR],";
            }

            if (!string.IsNullOrEmpty(entity.GXSJ))
            {
                sql += "[GXSJ],";
            }

            if (!string.IsNullOrEmpty(entity.QYMC))
            {
                sql += "[QYMC],";
            }

            if (!string.IsNullOrEmpty(entity.QYSH))
            {
                sql += "[QYSH],";
            }

            if (!string.IsNullOrEmpty(entity.SSJSRQ))
            {
                sql += "[SSJSRQ],";
            }

            if (!string.IsNullOrEmpty(entity.SSKSRQ))
            {
                sql += "[SSKSRQ],";
            }

            if (!string.IsNullOrEmpty(entity.TBRQ))
            {
                sql += "[TBRQ],";
            }

            if (!string.IsNullOrEmpty(entity.TBZT))
            {
                sql += "[TBZT],";
            }

            if (!string.IsNullOrEmpty(entity.ZJGMC))
            {
                sql += "[ZJGMC],";
            }

                // Drops the comma after the last column; at least one field must be non-empty,
                // because the trim assumes a comma ends the list.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // Parameters are created only in the second pass, so their order follows the
                // placeholders in the values list.
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                
            if (!string.IsNullOrEmpty(entity.CZWDBH))
            {
                sql += "@CZWDBH,";
                parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
            }

            if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
            {
                sql += "@F_SQZB_ZJ,";
                parameters.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
            }

            if (!string.IsNullOrEmpty(entity.GXR))
            {
                sql += "@GXR,";
                parameters.Add(new OleDbParameter("@GXR", entity.GXR));
            }

            if (!string.IsNullOrEmpty(entity.GXSJ))
            {
                sql += "@GXSJ,";
                parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
            }

            if (!string.IsNullOrEmpty(entity.QYMC))
            {
                sql += "@QYMC,";
                parameters.Add(new OleDbParameter("@QYMC", entity.QYMC));
            }

            if (!string.IsNullOrEmpty(entity.QYSH))
            {
                sql += "@QYSH,";
                parameters.Add(new OleDbParameter("@QYSH", entity.QYSH));
            }

            if (!string.IsNullOrEmpty(entity.SSJSRQ))
            {
                sql += "@SSJSRQ,";
                parameters.Add(new OleDbParameter("@SSJSRQ", entity.SSJSRQ));
            }

            if (!string.IsNullOrEmpty(entity.SSKSRQ))
            {
                sql += "@SSKSRQ,";
                parameters.Add(new OleDbParameter("@SSKSRQ", entity.SSKSRQ));
            }

            if (!string.IsNullOrEmpty(entity.TBRQ))
            {
                sql += "@TBRQ,";
                parameters.Add(new OleDbParameter("@TBRQ", entity.TBRQ));
            }

            if (!string.IsNullOrEmpty(entity.TBZT))
            {
                sql += "@TBZT,";
                parameters.Add(new OleDbParameter("@TBZT", entity.TBZT));
            }

            if (!string.IsNullOrEmpty(entity.ZJGMC))
            {
                sql += "@ZJGMC,";
                parameters.Add(new OleDbParameter("@ZJGMC", entity.ZJGMC));
            }

                // Removes the comma after the last placeholder before the list is closed.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // Returns the int that ExecuteCompilation yields for the insert.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Update
        /// <summary>
        /// 更新信息
        /// </summary>
        public int UpdateUC_SB_QYSDSNB_FZJG_2014_BT(UC_SB_QYSDSNB_FZJG_2014_BTEntity entity)
        {
            try
            {
                // Unlike insert, this writes every column except CZWDBH: a filled field sets its
                // value and an empty one sets DBNull.Value. An update with QYMC = "" therefore
                // clears QYMC to NULL, so callers who want to keep a value must load the row first
                // and pass it back.
                string sql = "update [UC_SB_QYSDSNB_FZJG_2014_BT] set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                
            // Both branches append the same SET fragment and differ only in the bound value, which
            // keeps the counts of placeholders and parameters equal.
            if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
            {
                sql += "[F_SQZB_ZJ] = @F_SQZB_ZJ,";
                parameters.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
            }
            else
            {
                sql += "[F_SQZB_ZJ] = @F_SQZB_ZJ,";
                parameters.Add(new OleDbParameter("@F_SQZB_ZJ", DBNull.Value));
            }

            if (!string.IsNullOrEmpty(entity.GXR))
            {
                sql += "[GXR] = @GXR,";
                parameters.Add(new OleDbParameter("@GXR", entity.GXR));
            }
            else
            {
                sql += "[GXR] = @GXR,";
                parameters.Add(new OleDbParameter("@GXR", DBNull.Value));
            }

            if (!string.IsNullOrEmpty(entity.GXSJ))
            {
                sql += "[GXSJ] = @GXSJ,";
                parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
            }
            else
            {
                sql += "[GXSJ] = @GXSJ,";
                parameters.Add(new OleDbParameter("@GXSJ", DBNull.Value));
            }

            if (!string.IsNullOrEmpty(entity.QYMC))
            {
                sql += "[QYMC] = @QYMC,";
                parameters.Add(new OleDbParameter("@QYMC", entity.QYMC));
            }
            else
            {
                sql += "[QYMC] = @QYMC,";
                parameters.Add(new OleDbParameter("@QYMC", DBNull.Value));
            }

            if (!string.IsNullOrEmpty(entity.QYSH))
            {
                sql += "[QYSH] = @QYSH,";
                parameters.Add(new OleDbParameter("@QYSH", entity.QYSH));
            }
            else
            {
                sql += "[QYSH] = @QYSH,";
                parameters.Add(new OleDbParameter("@QYSH", DBNull.Value));
            }

            if (!string.IsNullOrEmpty(entity.SSJSRQ))
            {
                sql += "[SSJSRQ] = @SSJSRQ,";
                parameters.Add(new OleDbParameter("@SSJSRQ", entity.SSJSRQ));
            }
            else
            {
                sql += "[SSJSRQ] = @SSJSRQ,";
                parameters.Add(new OleDbParameter("@SSJSRQ", DBNull.Value));
            }

            if (!string.IsNullOrEmpty(entity.SSKSRQ))
            {
                sql += "[SSKSRQ] = @SSKSRQ,";
                parameters.Add(new OleDbParameter("@SSKSRQ", entity.SSKSRQ));
            }
            else
            {
                sql += "[SSKSRQ] = @SSKSRQ,";
                parameters.Add(new OleDbParameter("@SSKSRQ", DBNull.Value));
            }

            if (!string.IsNullOrEmpty(entity.TBRQ))
            {
                sql += "[TBRQ] = @TBRQ,";
                parameters.Add(new OleDbParameter("@TBRQ", entity.TBRQ));
            }
            else
            {
                sql += "[TBRQ] = @TBRQ,";
                parameters.Add(new OleDbParameter("@TBRQ", DBNull.Value));
            }

            if (!string.IsNullOrEmpty(entity.TBZT))
            {
                sql += "[TBZT] = @TBZT,";
                parameters.Add(new OleDbParameter("@TBZT", entity.TBZT));
            }
            else
            {
                sql += "[TBZT] = @TBZT,";
                parameters.Add(new OleDbParameter("@TBZT", DBNull.Value));
            }

            if (!string.IsNullOrEmpty(entity.ZJGMC))
            {
                sql += "[ZJGMC] = @ZJGMC,";
                parameters.Add(new OleDbParameter("@ZJGMC", entity.ZJGMC));
            }
            else
            {
                sql += "[ZJGMC] = @ZJGMC,";
                parameters.Add(new OleDbParameter("@ZJGMC", DBNull.Value));
            }

                // Trims the comma after the last SET item; the list is never empty, because each
                // of the ten branches appends.
                sql = sql.Substring(0, sql.Length - 1);
                // CZWDBH is the row key here and is left out of SET, so an update cannot change
                // it; its parameter is added last to match its final position in the SQL.
                sql += " where CZWDBH = @CZWDBH";
                parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));

                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// 根据GUID删除信息
        /// </summary>
        public int DeleteUC_SB_QYSDSNB_FZJG_2014_BT(string deleteGUID)
        {
            try
            {
                // Removes the rows whose CZWDBH equals the argument, although the argument is
                // named as a GUID and lookup by key uses F_SQZB_ZJ.
                string sql = "delete from [UC_SB_QYSDSNB_FZJG_2014_BT] where [CZWDBH] = @DeleteGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #endregion 增、删、改 查

    }
}
