/*
 * Reads and writes rows of the UC_SB_XFS_JLFB1MX1 table by building OLE DB command text and a
 * positional parameter list in each method. Those are handed to the ExecuteQuery or
 * ExecuteCompilation helpers from XFSBaseDAL. ZJ identifies a single row, while CZWDBH groups rows
 * for the bulk delete. Filtered reads come back ordered by CZWDXH, and any read that finds nothing
 * returns null instead of an empty list. Every caught exception is thrown again to the caller.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    public class UC_SB_XFS_JLFB1MX1DAL : XFSBaseDAL
    {
        /// <summary>
        /// Pairs each of the six column names with an identical name. The same instance is passed
        /// to every ExecuteQuery call in this class.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Dictionary.Add throws on a repeated key, so a column listed twice here would make the
        /// constructor fail.
        /// </summary>
        public UC_SB_XFS_JLFB1MX1DAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("NR", "NR");
            entityMap.Add("ZJ", "ZJ");
        }

        #region 通过GUID查询一条记录

        /// <summary>
        /// Looks up a row by an exact ZJ match and returns the first row of the result, or null
        /// when there is none.
        /// </summary>
        public UC_SB_XFS_JLFB1MX1Entity QueryUC_SB_XFS_JLFB1MX1ByGUID(string queryGUID)
        {
            try
            {
                const string querySQL = "select * from [UC_SB_XFS_JLFB1MX1] where [ZJ] = @QueryGUID";

                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_XFS_JLFB1MX1Entity> list = ExecuteQuery<UC_SB_XFS_JLFB1MX1Entity>(querySQL, parameterList, CommandType.Text, entityMap);

                if (list.Count > 0)
                {
                    return list[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception exce)
            {
                throw exce;
            }
        }

        #endregion

        #region 查询所有记录

        /// <summary>
        /// Returns every row with no ordering, or null when the table is empty.
        /// </summary>
        public List<UC_SB_XFS_JLFB1MX1Entity> QueryUC_SB_XFS_JLFB1MX1All()
        {
            try
            {
                const string querySQL = "select * from [UC_SB_XFS_JLFB1MX1]";

                List<UC_SB_XFS_JLFB1MX1Entity> result = ExecuteQuery<UC_SB_XFS_JLFB1MX1Entity>(querySQL, CommandType.Text, entityMap);

                if (result.Count > 0)
                {
                    return result;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception exce)
            {
                throw exce;
            }
        }

        #endregion

        #region 按条件筛选数据

        /// <summary>
        /// Builds a filter from the filled fields of entity. Null or empty fields add nothing, so a
        /// blank entity returns the whole table, and an empty result becomes null.
        /// </summary>
        public List<UC_SB_XFS_JLFB1MX1Entity> ScreenUC_SB_XFS_JLFB1MX1(UC_SB_XFS_JLFB1MX1Entity entity)
        {
            try
            {
                // The OLE DB provider binds by position, so each parameter is added right beside
                // its condition. This keeps the list order equal to the placeholder order in the
                // text.
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // Starting with 1=1 lets each optional condition be appended as " and ..." without
                // tracking whether it is the first condition.
                string screenSQL = "select * from [UC_SB_XFS_JLFB1MX1] where 1=1";

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    screenSQL += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    screenSQL += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    screenSQL += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is checked only against null and matched with '=', so it selects one
                // exact value rather than a pattern.
                if (entity.CZWDXH != null)
                {
                    screenSQL += " and [CZWDXH] = @CZWDXH";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.NR))
                {
                    // Matches anywhere in the stored text: an NR of "ab" matches "xaby".
                    screenSQL += " and [NR] like '%'+@NR+'%'";
                    parameterList.Add(new OleDbParameter("@NR", entity.NR));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    screenSQL += " and [ZJ] like '%'+@ZJ+'%'";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // The sort runs in the database. Rows with equal CZWDXH values have no fixed order
                // among themselves.
                screenSQL += " order by CZWDXH";
                List<UC_SB_XFS_JLFB1MX1Entity> result = ExecuteQuery<UC_SB_XFS_JLFB1MX1Entity>(screenSQL, parameterList, CommandType.Text, entityMap);

                if (result.Count > 0)
                {
                    return result;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception exce)
            {
                throw exce;
            }
        }

        #endregion

        #region 插入新记录

        /// <summary>
        /// Inserts a row containing only the non-empty fields of entity, or CZWDXH when it is
        /// non-null, and returns the int from ExecuteCompilation unchanged.
        /// </summary>
        public int InsertUC_SB_XFS_JLFB1MX1(UC_SB_XFS_JLFB1MX1Entity entity)
        {
            try
            {
                // The column pass and the value pass use the same six conditions in the same
                // order, which keeps each column aligned with its parameter.
                string insertSQL = "insert into [UC_SB_XFS_JLFB1MX1](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insertSQL += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insertSQL += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertSQL += "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    insertSQL += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.NR))
                {
                    insertSQL += "[NR],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertSQL += "[ZJ],";
                }
                // Trims the final comma from the column list. With only NR set, "...MX1]([NR],"
                // becomes "...MX1]([NR]" before ") values (" is appended.
                insertSQL = insertSQL.Substring(0, insertSQL.Length - 1);
                insertSQL += ") values (";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insertSQL += "@BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insertSQL += "@BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertSQL += "@CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    insertSQL += "@CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.NR))
                {
                    insertSQL += "@NR,";
                    parameterList.Add(new OleDbParameter("@NR", entity.NR));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertSQL += "@ZJ,";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Applies the same trim to the values, so "@NR," becomes "@NR" before the closing
                // parenthesis.
                insertSQL = insertSQL.Substring(0, insertSQL.Length - 1);
                insertSQL += ")";

                int result = ExecuteCompilation(insertSQL, parameterList, CommandType.Text);

                return result;
            }
            catch (Exception exce)
            {
                throw exce;
            }
        }

        #endregion

        #region 更新数据

        /// <summary>
        /// Overwrites all five non-key columns of the row whose ZJ equals entity.ZJ. Blank or null
        /// fields are written as DBNull, so a partly filled entity clears the columns it leaves
        /// out.
        /// </summary>
        public int UpdateUC_SB_XFS_JLFB1MX1(UC_SB_XFS_JLFB1MX1Entity entity)
        {
            try
            {
                // Column names in this statement are written without brackets, while the WHERE
                // clause in each of these statements also uses a bare ZJ.
                string updateSQL = "update [UC_SB_XFS_JLFB1MX1] set ";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    updateSQL += "BBXMBM = @BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    updateSQL += "BBXMBM = @BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    updateSQL += "BBXMMC = @BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    updateSQL += "BBXMMC = @BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    updateSQL += "CZWDBH = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    updateSQL += "CZWDBH = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    updateSQL += "CZWDXH = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    updateSQL += "CZWDXH = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NR))
                {
                    updateSQL += "NR = @NR,";
                    parameterList.Add(new OleDbParameter("@NR", entity.NR));
                }
                else
                {
                    updateSQL += "NR = @NR,";
                    parameterList.Add(new OleDbParameter("@NR", DBNull.Value));
                }
                // Every branch ends its assignment with a comma, so this removes exactly the one
                // after "NR = @NR".
                updateSQL = updateSQL.Substring(0, updateSQL.Length - 1);
                updateSQL += " where ZJ = @ZJ";
                // Added last to match the position of @ZJ, which is the final placeholder in the
                // statement.
                parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                int result = ExecuteCompilation(updateSQL, parameterList, CommandType.Text);

                return result;
            }
            catch (Exception exce)
            {
                throw exce;
            }
        }

        #endregion

        #region 删除数据

        /// <summary>
        /// Deletes rows whose ZJ equals deleteGUID exactly and returns ExecuteCompilation's int
        /// unchanged.
        /// </summary>
        public int DeleteUC_SB_XFS_JLFB1MX1(string deleteGUID)
        {
            try
            {
                const string deleteSQL = "delete from [UC_SB_XFS_JLFB1MX1] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                int result = ExecuteCompilation(deleteSQL, parameterList, CommandType.Text);

                return result;
            }
            catch (Exception exce)
            {
                throw exce;
            }
        }

        /// <summary>
        /// Deletes every row sharing the given CZWDBH through an exact match, so one call may
        /// remove a whole group of rows.
        /// </summary>
        public int DeleteUC_SB_XFS_JLFB1MX1ByCZWDBH(string CZWDBH)
        {
            try
            {
                const string deleteSQL = "delete from [UC_SB_XFS_JLFB1MX1] where [CZWDBH] = @CZWDBH";

                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                int result = ExecuteCompilation(deleteSQL, parameterList, CommandType.Text);

                return result;
            }
            catch (Exception exce)
            {
                throw exce;
            }
        }

        #endregion
    }
}
