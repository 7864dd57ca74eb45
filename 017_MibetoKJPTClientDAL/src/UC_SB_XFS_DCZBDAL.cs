/*
 * Reads and writes rows of the UC_SB_XFS_DCZB table through the ExecuteQuery and
 * ExecuteCompilation helpers inherited from XFSBaseDAL. Each method builds OLE DB command text
 * together with a matching parameter list and passes both to one of those helpers. Lookups and
 * single deletes use the ZJ column, and a second delete removes every row sharing a CZWDBH value.
 * Filtering builds a WHERE clause from whichever entity fields are filled, while inserts and
 * updates assemble their column and value lists field by field. List-returning reads give null
 * instead of an empty list, and every caught exception is thrown again to the caller.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    public class UC_SB_XFS_DCZBDAL : XFSBaseDAL
    {
        /// <summary>
        /// Pairs each of the nine column names with an identical name. It is filled once by the
        /// constructor and passed unchanged to every ExecuteQuery call in this class.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Dictionary.Add throws on a repeated key, so listing a column twice here would make
        /// construction of this class fail.
        /// </summary>
        public UC_SB_XFS_DCZBDAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("SYSL", "SYSL");
            entityMap.Add("XSE", "XSE");
            entityMap.Add("XSSL", "XSSL");
            entityMap.Add("YNSE", "YNSE");
            entityMap.Add("ZJ", "ZJ");
        }

        #region 通过GUID查询一条记录

        /// <summary>
        /// Returns the first row whose ZJ equals queryGUID exactly, or null when ExecuteQuery
        /// yields an empty list. If several rows share the key, only the first in the order the
        /// query returns is kept.
        /// </summary>
        public UC_SB_XFS_DCZBEntity QueryUC_SB_XFS_DCZBByGUID(string queryGUID)
        {
            try
            {
                const string querySQL = "select * from [UC_SB_XFS_DCZB] where [ZJ] = @QueryGUID";

                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_XFS_DCZBEntity> list = ExecuteQuery<UC_SB_XFS_DCZBEntity>(querySQL, parameterList, CommandType.Text, entityMap);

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
        /// Fetches every row with no ordering clause. An empty table gives null rather than an
        /// empty list, so callers must null-check before iterating.
        /// </summary>
        public List<UC_SB_XFS_DCZBEntity> QueryUC_SB_XFS_DCZBAll()
        {
            try
            {
                const string querySQL = "select * from [UC_SB_XFS_DCZB]";

                List<UC_SB_XFS_DCZBEntity> result = ExecuteQuery<UC_SB_XFS_DCZBEntity>(querySQL, CommandType.Text, entityMap);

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
        /// Filters on each filled field of entity and orders the result by CZWDXH. Null or empty
        /// fields add no condition, so an entity with nothing set returns the whole table, and no
        /// match returns null. Text fields match as substrings, while CZWDXH matches exactly.
        /// </summary>
        public List<UC_SB_XFS_DCZBEntity> ScreenUC_SB_XFS_DCZB(UC_SB_XFS_DCZBEntity entity)
        {
            try
            {
                // The OLE DB provider binds parameters to placeholders by position, not by name.
                // Each field's parameter is therefore added in the same step that appends its
                // condition, which keeps the list in the same order as the placeholders in the
                // text.
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // The constant 1=1 lets every optional condition begin with " and", whatever
                // filters come before it.
                string screenSQL = "select * from [UC_SB_XFS_DCZB] where 1=1";

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Wrapping the parameter in '%' gives a contains match: a BBXMBM of "01"
                    // matches stored values such as "0101" or "A01".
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
                // CZWDXH is tested only for null, not for emptiness, and is compared with '='
                // rather than LIKE, so it filters on one exact value.
                if (entity.CZWDXH != null)
                {
                    screenSQL += " and [CZWDXH] = @CZWDXH";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.SYSL))
                {
                    screenSQL += " and [SYSL] like '%'+@SYSL+'%'";
                    parameterList.Add(new OleDbParameter("@SYSL", entity.SYSL));
                }
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    screenSQL += " and [XSE] like '%'+@XSE+'%'";
                    parameterList.Add(new OleDbParameter("@XSE", entity.XSE));
                }
                if (!string.IsNullOrEmpty(entity.XSSL))
                {
                    screenSQL += " and [XSSL] like '%'+@XSSL+'%'";
                    parameterList.Add(new OleDbParameter("@XSSL", entity.XSSL));
                }
                if (!string.IsNullOrEmpty(entity.YNSE))
                {
                    screenSQL += " and [YNSE] like '%'+@YNSE+'%'";
                    parameterList.Add(new OleDbParameter("@YNSE", entity.YNSE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // Even the ZJ key is matched as a substring here, unlike the exact match in
                    // QueryUC_SB_XFS_DCZBByGUID, so a short ZJ fragment can return several rows.
                    screenSQL += " and [ZJ] like '%'+@ZJ+'%'";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Sorting happens in the database. Rows that share a CZWDXH value come back in no
                // fixed order among themselves.
                screenSQL += " order by [CZWDXH]";
                List<UC_SB_XFS_DCZBEntity> result = ExecuteQuery<UC_SB_XFS_DCZBEntity>(screenSQL, parameterList, CommandType.Text, entityMap);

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
        /// Inserts one row holding only the fields of entity that are non-empty, or non-null in the
        /// case of CZWDXH. Columns left out get whatever the table supplies for them. The int from
        /// ExecuteCompilation is returned unchanged.
        /// </summary>
        public int InsertUC_SB_XFS_DCZB(UC_SB_XFS_DCZBEntity entity)
        {
            try
            {
                // The column list and the value list are built in two passes with identical
                // conditions in identical order, so column n always pairs with parameter n.
                // Editing one pass without the other would shift every later value into the wrong
                // column.
                string insertSQL = "insert into [UC_SB_XFS_DCZB](";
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
                if (!string.IsNullOrEmpty(entity.SYSL))
                {
                    insertSQL += "[SYSL],";
                }
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    insertSQL += "[XSE],";
                }
                if (!string.IsNullOrEmpty(entity.XSSL))
                {
                    insertSQL += "[XSSL],";
                }
                if (!string.IsNullOrEmpty(entity.YNSE))
                {
                    insertSQL += "[YNSE],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertSQL += "[ZJ],";
                }
                // Drops the trailing comma left by the last column appended. With only BBXMBM and
                // ZJ set, "...DCZB]([BBXMBM],[ZJ]," becomes "...DCZB]([BBXMBM],[ZJ]" before ")
                // values (" is added.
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
                if (!string.IsNullOrEmpty(entity.SYSL))
                {
                    insertSQL += "@SYSL,";
                    parameterList.Add(new OleDbParameter("@SYSL", entity.SYSL));
                }
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    insertSQL += "@XSE,";
                    parameterList.Add(new OleDbParameter("@XSE", entity.XSE));
                }
                if (!string.IsNullOrEmpty(entity.XSSL))
                {
                    insertSQL += "@XSSL,";
                    parameterList.Add(new OleDbParameter("@XSSL", entity.XSSL));
                }
                if (!string.IsNullOrEmpty(entity.YNSE))
                {
                    insertSQL += "@YNSE,";
                    parameterList.Add(new OleDbParameter("@YNSE", entity.YNSE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertSQL += "@ZJ,";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Applies the same trim to the value list: "@BBXMBM,@ZJ," becomes "@BBXMBM,@ZJ",
                // and then ")" closes the statement.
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
        /// Rewrites all eight non-key columns of the row whose ZJ equals entity.ZJ, and leaves ZJ
        /// itself unchanged. Any field that is null or empty is written as DBNull, so an update
        /// clears the columns the entity leaves blank instead of keeping their stored values.
        /// </summary>
        public int UpdateUC_SB_XFS_DCZB(UC_SB_XFS_DCZBEntity entity)
        {
            try
            {
                // Each column is appended once whichever branch runs, so the SET list always holds
                // eight assignments and the later trim always removes a comma.
                string updateSQL = "update [UC_SB_XFS_DCZB] set ";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    updateSQL += "[BBXMBM] = @BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    updateSQL += "[BBXMBM] = @BBXMBM,";
                    // An empty string is stored as database NULL, not as empty text, so a later
                    // read cannot tell the two apart.
                    parameterList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    updateSQL += "[BBXMMC] = @BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    updateSQL += "[BBXMMC] = @BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    updateSQL += "[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    updateSQL += "[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    updateSQL += "[CZWDXH] = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    updateSQL += "[CZWDXH] = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SYSL))
                {
                    updateSQL += "[SYSL] = @SYSL,";
                    parameterList.Add(new OleDbParameter("@SYSL", entity.SYSL));
                }
                else
                {
                    updateSQL += "[SYSL] = @SYSL,";
                    parameterList.Add(new OleDbParameter("@SYSL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    updateSQL += "[XSE] = @XSE,";
                    parameterList.Add(new OleDbParameter("@XSE", entity.XSE));
                }
                else
                {
                    updateSQL += "[XSE] = @XSE,";
                    parameterList.Add(new OleDbParameter("@XSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XSSL))
                {
                    updateSQL += "[XSSL] = @XSSL,";
                    parameterList.Add(new OleDbParameter("@XSSL", entity.XSSL));
                }
                else
                {
                    updateSQL += "[XSSL] = @XSSL,";
                    parameterList.Add(new OleDbParameter("@XSSL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YNSE))
                {
                    updateSQL += "[YNSE] = @YNSE,";
                    parameterList.Add(new OleDbParameter("@YNSE", entity.YNSE));
                }
                else
                {
                    updateSQL += "[YNSE] = @YNSE,";
                    parameterList.Add(new OleDbParameter("@YNSE", DBNull.Value));
                }
                // Removes the comma after the last assignment, "[YNSE] = @YNSE", so that the WHERE
                // clause can follow.
                updateSQL = updateSQL.Substring(0, updateSQL.Length - 1);
                updateSQL += " where ZJ = @ZJ";
                // The key parameter is added after all the SET parameters because its placeholder
                // comes last in the statement and OLE DB binds by position.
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
        /// Deletes rows whose ZJ equals deleteGUID exactly and returns the int from
        /// ExecuteCompilation unchanged. When no key matches, no row is removed.
        /// </summary>
        public int DeleteUC_SB_XFS_DCZB(string deleteGUID)
        {
            try
            {
                const string deleteSQL = "delete from [UC_SB_XFS_DCZB] where [ZJ] = @DeleteGUID";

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
        /// Deletes every row whose CZWDBH equals the argument exactly, so one call can remove many
        /// rows. This differs from the filter method, which treats the same column as a substring
        /// pattern.
        /// </summary>
        public int DeleteUC_SB_XFS_DCZBByCZWDBH(string CZWDBH)
        {
            try
            {
                const string deleteSQL = "delete from [UC_SB_XFS_DCZB] where [CZWDBH] = @CZWDBH";

                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList .Add(new OleDbParameter("@CZWDBH",CZWDBH));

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
