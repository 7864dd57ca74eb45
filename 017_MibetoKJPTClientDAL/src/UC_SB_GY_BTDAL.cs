/*
 * Reads and writes rows of the [UC_SB_GY_BT] table through System.Data.SQLite, passing SQL text
 * and SQLiteParameter lists to ExecuteQuery and ExecuteCompilation inherited from SqlLiteSbDBDAL.
 * Rows are keyed on CZWDBH, which the lookup, update and delete use in their WHERE clauses. All
 * ten fields are strings, and a null or empty string counts as not set: the filter and the insert
 * skip such fields, while the update writes NULL for them. Reads return null instead of an empty
 * list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SQLite;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    #region UC_SB_GY_BTDAL
    public class UC_SB_GY_BTDAL : SqlLiteSbDBDAL
    {
        /// <summary>
        /// Name map handed to every ExecuteQuery call; it holds the ten column names, each mapped
        /// to itself.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public UC_SB_GY_BTDAL()
        {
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
        }

        /// <summary>
        /// Looks up by the CZWDBH column and returns the first row ExecuteQuery yields, or null
        /// when there is none.
        /// </summary>
        public UC_SB_GY_BTEntity QueryUC_SB_GY_BTByGUID(string queryGUID)
        {
            try
            {
                string tsql = "select * from [UC_SB_GY_BT] where [CZWDBH] = @QueryGUID";
                List<SQLiteParameter> parms = new List<SQLiteParameter>();
                parms.Add(new SQLiteParameter("@QueryGUID", queryGUID));
                List<UC_SB_GY_BTEntity> entitys = ExecuteQuery<UC_SB_GY_BTEntity>(tsql, parms, CommandType.Text, entityMap);
                if (entitys.Count > 0)
                {
                    return entitys[0];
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
        /// Returns every row, or null for an empty table, so callers must check for null rather
        /// than for an empty list.
        /// </summary>
        public List<UC_SB_GY_BTEntity> QueryUC_SB_GY_BTAll()
        {
            try
            {
                string tsql = "select * from [UC_SB_GY_BT]";
                List<UC_SB_GY_BTEntity> entitys = ExecuteQuery<UC_SB_GY_BTEntity>(tsql, CommandType.Text, entityMap);
                if (entitys.Count > 0)
                {
                    return entitys;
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
        /// Filters by exact equality on each field that is set, joined with AND, so a partial value
        /// such as the start of a QYMC matches nothing. entity must not be null, since its
        /// properties are read directly.
        /// </summary>
        public List<UC_SB_GY_BTEntity> ScreenUC_SB_GY_BT(UC_SB_GY_BTEntity entity)
        {
            try
            {
                List<SQLiteParameter> parms = new List<SQLiteParameter>();
                // The constant 1=1 lets each optional condition be appended as " and ..."; when no
                // field is set, the query returns all rows, or null if the table is empty.
                string tsql = "select * from [UC_SB_GY_BT] where 1=1";
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    tsql = tsql + " and [CZWDBH] = @CZWDBH";
                    parms.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    tsql = tsql + " and [F_SQZB_ZJ] = @F_SQZB_ZJ";
                    parms.Add(new SQLiteParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    tsql = tsql + " and [GXR] = @GXR";
                    parms.Add(new SQLiteParameter("@GXR", entity.GXR));
                }
                // GXSJ is a string property here, so the filter passes whatever text the caller
                // supplies and no date formatting is applied.
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    tsql = tsql + " and [GXSJ] = @GXSJ";
                    parms.Add(new SQLiteParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    tsql = tsql + " and [QYMC] = @QYMC";
                    parms.Add(new SQLiteParameter("@QYMC", entity.QYMC));
                }
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    tsql = tsql + " and [QYSH] = @QYSH";
                    parms.Add(new SQLiteParameter("@QYSH", entity.QYSH));
                }
                if (!string.IsNullOrEmpty(entity.SSJSRQ))
                {
                    tsql = tsql + " and [SSJSRQ] = @SSJSRQ";
                    parms.Add(new SQLiteParameter("@SSJSRQ", entity.SSJSRQ));
                }
                if (!string.IsNullOrEmpty(entity.SSKSRQ))
                {
                    tsql = tsql + " and [SSKSRQ] = @SSKSRQ";
                    parms.Add(new SQLiteParameter("@SSKSRQ", entity.SSKSRQ));
                }
                if (!string.IsNullOrEmpty(entity.TBRQ))
                {
                    tsql = tsql + " and [TBRQ] = @TBRQ";
                    parms.Add(new SQLiteParameter("@TBRQ", entity.TBRQ));
                }
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    tsql = tsql + " and [TBZT] = @TBZT";
                    parms.Add(new SQLiteParameter("@TBZT", entity.TBZT));
                }
                // System.Data.SQLite binds these named parameters by name. An entity with only
                // QYSH and TBZT set yields select * from [UC_SB_GY_BT] where 1=1 and [QYSH] =
                // @QYSH and [TBZT] = @TBZT.
                List<UC_SB_GY_BTEntity> entitys = ExecuteQuery<UC_SB_GY_BTEntity>(tsql, parms, CommandType.Text, entityMap);
                if (entitys.Count > 0)
                {
                    return entitys;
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
        /// Inserts one row holding only the fields that are set, and columns left out receive
        /// whatever the table defines for them. The column list and the values list use the same
        /// conditions in the same order, so column and placeholder positions line up.
        /// </summary>
        public int InsertUC_SB_GY_BT(UC_SB_GY_BTEntity entity)
        {
            try
            {
                string tsql = "insert into [UC_SB_GY_BT](";
                // CZWDBH is treated like any other field here and is written only when it is set.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    tsql = tsql + "[CZWDBH],";
                }
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    tsql = tsql + "[F_SQZB_ZJ],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    tsql = tsql + "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    tsql = tsql + "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    tsql = tsql + "[QYMC],";
                }
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    tsql = tsql + "[QYSH],";
                }
                if (!string.IsNullOrEmpty(entity.SSJSRQ))
                {
                    tsql = tsql + "[SSJSRQ],";
                }
                if (!string.IsNullOrEmpty(entity.SSKSRQ))
                {
                    tsql = tsql + "[SSKSRQ],";
                }
                if (!string.IsNullOrEmpty(entity.TBRQ))
                {
                    tsql = tsql + "[TBRQ],";
                }
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    tsql = tsql + "[TBZT],";
                }
                // Strips the comma left after the last column name; the method needs at least one
                // field set so that the character removed here is a comma.
                tsql = tsql.Substring(0, tsql.Length - 1);
                tsql = tsql + ") values (";
                List<SQLiteParameter> parms = new List<SQLiteParameter>();
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    tsql = tsql + "@CZWDBH,";
                    parms.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    tsql = tsql + "@F_SQZB_ZJ,";
                    parms.Add(new SQLiteParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    tsql = tsql + "@GXR,";
                    parms.Add(new SQLiteParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    tsql = tsql + "@GXSJ,";
                    parms.Add(new SQLiteParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    tsql = tsql + "@QYMC,";
                    parms.Add(new SQLiteParameter("@QYMC", entity.QYMC));
                }
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    tsql = tsql + "@QYSH,";
                    parms.Add(new SQLiteParameter("@QYSH", entity.QYSH));
                }
                if (!string.IsNullOrEmpty(entity.SSJSRQ))
                {
                    tsql = tsql + "@SSJSRQ,";
                    parms.Add(new SQLiteParameter("@SSJSRQ", entity.SSJSRQ));
                }
                if (!string.IsNullOrEmpty(entity.SSKSRQ))
                {
                    tsql = tsql + "@SSKSRQ,";
                    parms.Add(new SQLiteParameter("@SSKSRQ", entity.SSKSRQ));
                }
                if (!string.IsNullOrEmpty(entity.TBRQ))
                {
                    tsql = tsql + "@TBRQ,";
                    parms.Add(new SQLiteParameter("@TBRQ", entity.TBRQ));
                }
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    tsql = tsql + "@TBZT,";
                    parms.Add(new SQLiteParameter("@TBZT", entity.TBZT));
                }
                // Closes the values list after trimming its last comma; with CZWDBH and QYMC set,
                // the final text is insert into [UC_SB_GY_BT]([CZWDBH],[QYMC]) values
                // (@CZWDBH,@QYMC).
                tsql = tsql.Substring(0, tsql.Length - 1);
                tsql = tsql + ")";
                return ExecuteCompilation(tsql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Overwrites every field except CZWDBH on the row whose CZWDBH matches. A set field is
        /// written as given and an empty or null one is written as NULL, so the entity must carry
        /// the full record and not just the changes. For example, an entity holding only CZWDBH and
        /// QYMC sets QYMC and clears the other eight columns.
        /// </summary>
        public int UpdateUC_SB_GY_BT(UC_SB_GY_BTEntity entity)
        {
            try
            {
                string tsql = "update [UC_SB_GY_BT] set ";
                List<SQLiteParameter> parms = new List<SQLiteParameter>();
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    tsql = tsql + "[F_SQZB_ZJ] = @F_SQZB_ZJ,";
                    parms.Add(new SQLiteParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }
                else
                {
                    // Each else branch keeps the same SET text but binds DBNull.Value, so the
                    // statement always has the same shape and the column is cleared.
                    tsql = tsql + "[F_SQZB_ZJ] = @F_SQZB_ZJ,";
                    parms.Add(new SQLiteParameter("@F_SQZB_ZJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    tsql = tsql + "[GXR] = @GXR,";
                    parms.Add(new SQLiteParameter("@GXR", entity.GXR));
                }
                else
                {
                    tsql = tsql + "[GXR] = @GXR,";
                    parms.Add(new SQLiteParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    tsql = tsql + "[GXSJ] = @GXSJ,";
                    parms.Add(new SQLiteParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    tsql = tsql + "[GXSJ] = @GXSJ,";
                    parms.Add(new SQLiteParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    tsql = tsql + "[QYMC] = @QYMC,";
                    parms.Add(new SQLiteParameter("@QYMC", entity.QYMC));
                }
                else
                {
                    tsql = tsql + "[QYMC] = @QYMC,";
                    parms.Add(new SQLiteParameter("@QYMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    tsql = tsql + "[QYSH] = @QYSH,";
                    parms.Add(new SQLiteParameter("@QYSH", entity.QYSH));
                }
                else
                {
                    tsql = tsql + "[QYSH] = @QYSH,";
                    parms.Add(new SQLiteParameter("@QYSH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SSJSRQ))
                {
                    tsql = tsql + "[SSJSRQ] = @SSJSRQ,";
                    parms.Add(new SQLiteParameter("@SSJSRQ", entity.SSJSRQ));
                }
                else
                {
                    tsql = tsql + "[SSJSRQ] = @SSJSRQ,";
                    parms.Add(new SQLiteParameter("@SSJSRQ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SSKSRQ))
                {
                    tsql = tsql + "[SSKSRQ] = @SSKSRQ,";
                    parms.Add(new SQLiteParameter("@SSKSRQ", entity.SSKSRQ));
                }
                else
                {
                    tsql = tsql + "[SSKSRQ] = @SSKSRQ,";
                    parms.Add(new SQLiteParameter("@SSKSRQ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.TBRQ))
                {
                    tsql = tsql + "[TBRQ] = @TBRQ,";
                    parms.Add(new SQLiteParameter("@TBRQ", entity.TBRQ));
                }
                else
                {
                    tsql = tsql + "[TBRQ] = @TBRQ,";
                    parms.Add(new SQLiteParameter("@TBRQ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    tsql = tsql + "[TBZT] = @TBZT,";
                    parms.Add(new SQLiteParameter("@TBZT", entity.TBZT));
                }
                else
                {
                    tsql = tsql + "[TBZT] = @TBZT,";
                    parms.Add(new SQLiteParameter("@TBZT", DBNull.Value));
                }
                // TBZT is always appended, so the text always ends in a comma and this trim
                // removes exactly that comma.
                tsql = tsql.Substring(0, tsql.Length - 1);
                tsql = tsql + " where CZWDBH = @CZWDBH";
                // The key is bound last and is never in the SET list, so this method cannot change
                // CZWDBH.
                parms.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                return ExecuteCompilation(tsql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the rows whose CZWDBH equals deleteGUID and returns the ExecuteCompilation
        /// result.
        /// </summary>
        public int DeleteUC_SB_GY_BT(string deleteGUID)
        {
            try
            {
                string tsql = "delete from [UC_SB_GY_BT] where [CZWDBH] = @DeleteGUID";
                List<SQLiteParameter> parms = new List<SQLiteParameter>();
                parms.Add(new SQLiteParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(tsql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
    #endregion
}
