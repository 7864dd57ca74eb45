/*
 * Reads and writes rows of the UC_SB_JRQYCWBB_YBQY_SYZQYBDB table through OLE DB by building SQL
 * text with parameters and handing it to ExecuteQuery or ExecuteCompilation, both inherited from
 * JRQYBaseDAL. ZJ is the key for single-row lookup, update and delete, and CZWDBH selects a whole
 * group of rows for bulk delete. The filter, insert and update methods grow the statement text and
 * the parameter list together, field by field, under the same conditions. Only string fields that
 * are not null or empty, and CZWDXH when it is not null, take part. The query methods return null
 * rather than an empty list when no row matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    public class UC_SB_JRQYCWBB_YBQY_SYZQYBDBDAL : JRQYBaseDAL
    {
        /// <summary>
        /// Name map passed to every ExecuteQuery call in this class. Each of its 19 keys equals its
        /// value, so entity property names and column names are the same. A new instance is built
        /// for each DAL object.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills entityMap once per instance. Dictionary.Add throws ArgumentException on a
        /// duplicate key, so listing a column twice here makes the constructor fail. A column added
        /// to the table and entity must also be added here, and to each SQL builder below, before
        /// it is mapped or written.
        /// </summary>
        public UC_SB_JRQYCWBB_YBQY_SYZQYBDBDAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BNJE_JKCG", "BNJE_JKCG");
            entityMap.Add("BNJE_SSZB", "BNJE_SSZB");
            entityMap.Add("BNJE_SYZQYHJ", "BNJE_SYZQYHJ");
            entityMap.Add("BNJE_WFPLR", "BNJE_WFPLR");
            entityMap.Add("BNJE_YYGJ", "BNJE_YYGJ");
            entityMap.Add("BNJE_ZBGJ", "BNJE_ZBGJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("SNJE_JKCG", "SNJE_JKCG");
            entityMap.Add("SNJE_SSZB", "SNJE_SSZB");
            entityMap.Add("SNJE_SYZQYHJ", "SNJE_SYZQYHJ");
            entityMap.Add("SNJE_WFPLR", "SNJE_WFPLR");
            entityMap.Add("SNJE_YYGJ", "SNJE_YYGJ");
            entityMap.Add("SNJE_ZBGJ", "SNJE_ZBGJ");
            entityMap.Add("BNJE_QTZHSY", "BNJE_QTZHSY");
            entityMap.Add("SNJE_QTZHSY", "SNJE_QTZHSY");
            entityMap.Add("ZJ", "ZJ");
        }
        /// <summary>
        /// 按GUID查询UC_SB_JRQYCWBB_YBQY_SYZQYBDB
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity QueryUC_SB_JRQYCWBB_YBQY_SYZQYBDBByGUID(String queryGUID)
        {
            try
            {
                // Exact equality on ZJ. ScreenUC_SB_JRQYCWBB_YBQY_SYZQYBDB matches ZJ by substring
                // instead, so the two methods can return different rows for the same input.
                string strSQL = "select * from [UC_SB_JRQYCWBB_YBQY_SYZQYBDB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                parameter.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity> results = ExecuteQuery<UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity>(strSQL, parameter, System.Data.CommandType.Text, entityMap);
                // The SQL has no order by clause. If more than one row shares the ZJ value, the
                // row returned is whichever one the database yields first.
                if (results.Count > 0)
                {
                    return results[0];
                }
                else
                {
                    // Null signals "no row with this ZJ". Callers must test for null before
                    // reading properties.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The catch rethrows the caught exception with the same type. Neither this method
                // nor the others below log or translate errors.
                throw ex;
            }
        }
        /// <summary>
        /// 查询UC_SB_JRQYCWBB_YBQY_SYZQYBDB
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity> QueryUC_SB_JRQYCWBB_YBQY_SYZQYBDBAll()
        {
            try
            {
                // No where or order by clause, so the whole table is read in whatever order the
                // database returns it.
                string strSQL = "select * from [UC_SB_JRQYCWBB_YBQY_SYZQYBDB]";
                // Uses the ExecuteQuery overload that takes no parameter list, because the SQL has
                // no placeholders.
                List<UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity> results = ExecuteQuery<UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity>(strSQL, System.Data.CommandType.Text, entityMap);
                if (results.Count > 0)
                {
                    return results;
                }
                else
                {
                    // An empty table gives null, not an empty list. Code that iterates the result
                    // must handle null.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 筛选UC_SB_JRQYCWBB_YBQY_SYZQYBDB
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity> ScreenUC_SB_JRQYCWBB_YBQY_SYZQYBDB(UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity entity)
        {
            try
            {
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                // "where 1=1" lets every condition below start with " and", whether or not an
                // earlier filter was added. An entity with no fields set yields all rows, ordered
                // by CZWDXH. A null entity throws NullReferenceException at the first property
                // read.
                string strSQL = "select * from [UC_SB_JRQYCWBB_YBQY_SYZQYBDB] where 1=1";
                // String.IsNullOrEmpty treats null and "" alike, so neither can be used to filter
                // for blank columns. Only non-empty values add a condition.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The pattern '%'+@BBXMBM+'%' is a containment match. For example, BBXMBM "12"
                    // matches stored values "12", "A12" and "0123".
                    strSQL += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameter.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSQL += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameter.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!String.IsNullOrEmpty(entity.BNJE_JKCG))
                {
                    strSQL += " and [BNJE_JKCG] like '%'+@BNJE_JKCG+'%'";
                    parameter.Add(new OleDbParameter("@BNJE_JKCG", entity.BNJE_JKCG));
                }
                if (!String.IsNullOrEmpty(entity.BNJE_SSZB))
                {
                    strSQL += " and [BNJE_SSZB] like '%'+@BNJE_SSZB+'%'";
                    parameter.Add(new OleDbParameter("@BNJE_SSZB", entity.BNJE_SSZB));
                }
                if (!String.IsNullOrEmpty(entity.BNJE_SYZQYHJ))
                {
                    strSQL += " and [BNJE_SYZQYHJ] like '%'+@BNJE_SYZQYHJ+'%'";
                    parameter.Add(new OleDbParameter("@BNJE_SYZQYHJ", entity.BNJE_SYZQYHJ));
                }
                if (!String.IsNullOrEmpty(entity.BNJE_WFPLR))
                {
                    strSQL += " and [BNJE_WFPLR] like '%'+@BNJE_WFPLR+'%'";
                    parameter.Add(new OleDbParameter("@BNJE_WFPLR", entity.BNJE_WFPLR));
                }
                if (!String.IsNullOrEmpty(entity.BNJE_YYGJ))
                {
                    strSQL += " and [BNJE_YYGJ] like '%'+@BNJE_YYGJ+'%'";
                    parameter.Add(new OleDbParameter("@BNJE_YYGJ", entity.BNJE_YYGJ));
                }
                if (!String.IsNullOrEmpty(entity.BNJE_ZBGJ))
                {
                    strSQL += " and [BNJE_ZBGJ] like '%'+@BNJE_ZBGJ+'%'";
                    parameter.Add(new OleDbParameter("@BNJE_ZBGJ", entity.BNJE_ZBGJ));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSQL += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameter.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null rather than with IsNullOrEmpty. It is matched with
                // equality, not LIKE, so only rows with exactly that value pass.
                if (entity.CZWDXH != null)
                {
                    strSQL += " and [CZWDXH] = @CZWDXH";
                    parameter.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.SNJE_JKCG))
                {
                    strSQL += " and [SNJE_JKCG] like '%'+@SNJE_JKCG+'%'";
                    parameter.Add(new OleDbParameter("@SNJE_JKCG", entity.SNJE_JKCG));
                }
                if (!String.IsNullOrEmpty(entity.SNJE_SSZB))
                {
                    strSQL += " and [SNJE_SSZB] like '%'+@SNJE_SSZB+'%'";
                    parameter.Add(new OleDbParameter("@SNJE_SSZB", entity.SNJE_SSZB));
                }
                if (!String.IsNullOrEmpty(entity.SNJE_SYZQYHJ))
                {
                    strSQL += " and [SNJE_SYZQYHJ] like '%'+@SNJE_SYZQYHJ+'%'";
                    parameter.Add(new OleDbParameter("@SNJE_SYZQYHJ", entity.SNJE_SYZQYHJ));
                }
                if (!String.IsNullOrEmpty(entity.SNJE_WFPLR))
                {
                    strSQL += " and [SNJE_WFPLR] like '%'+@SNJE_WFPLR+'%'";
                    parameter.Add(new OleDbParameter("@SNJE_WFPLR", entity.SNJE_WFPLR));
                }
                if (!String.IsNullOrEmpty(entity.SNJE_YYGJ))
                {
                    strSQL += " and [SNJE_YYGJ] like '%'+@SNJE_YYGJ+'%'";
                    parameter.Add(new OleDbParameter("@SNJE_YYGJ", entity.SNJE_YYGJ));
                }
                if (!String.IsNullOrEmpty(entity.SNJE_ZBGJ))
                {
                    strSQL += " and [SNJE_ZBGJ] like '%'+@SNJE_ZBGJ+'%'";
                    parameter.Add(new OleDbParameter("@SNJE_ZBGJ", entity.SNJE_ZBGJ));
                }
                if (!String.IsNullOrEmpty(entity.BNJE_QTZHSY))
                {
                    strSQL += " and [BNJE_QTZHSY] like '%'+@BNJE_QTZHSY+'%'";
                    parameter.Add(new OleDbParameter("@BNJE_QTZHSY", entity.BNJE_QTZHSY));
                }
                if (!String.IsNullOrEmpty(entity.SNJE_QTZHSY))
                {
                    strSQL += " and [SNJE_QTZHSY] like '%'+@SNJE_QTZHSY+'%'";
                    parameter.Add(new OleDbParameter("@SNJE_QTZHSY", entity.SNJE_QTZHSY));
                }
                // ZJ is matched by substring here, so a partial key can return several rows.
                // QueryUC_SB_JRQYCWBB_YBQY_SYZQYBDBByGUID is the exact-key lookup.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    strSQL += " and [ZJ] like '%'+@ZJ+'%'";
                    parameter.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Results are sorted by CZWDXH. The order among rows with equal CZWDXH is not
                // fixed.
                strSQL += " order by CZWDXH";
                // OLE DB binds parameters by position, not by name. The list was filled in the
                // same order the conditions were appended, which keeps each value on its own
                // placeholder. Any new filter must append its SQL and its parameter in one step,
                // as above.
                List<UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity> results = ExecuteQuery<UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity>(strSQL, parameter, System.Data.CommandType.Text, entityMap);
                if (results.Count > 0)
                {
                    return results;
                }
                else
                {
                    // When no row matches the filters, the method returns null, not an empty list.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入UC_SB_JRQYCWBB_YBQY_SYZQYBDB
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_JRQYCWBB_YBQY_SYZQYBDB(UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity entity)
        {
            try
            {
                // The insert names only the fields that have values. Columns left out get whatever
                // the table supplies for missing columns.
                string strSQL = "insert into [UC_SB_JRQYCWBB_YBQY_SYZQYBDB](";
                // First pass: builds the column list. Each included column is written with a
                // trailing comma.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSQL += "[BBXMBM],";
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSQL += "[BBXMMC],";
                }
                if (!String.IsNullOrEmpty(entity.BNJE_JKCG))
                {
                    strSQL += "[BNJE_JKCG],";
                }
                if (!String.IsNullOrEmpty(entity.BNJE_SSZB))
                {
                    strSQL += "[BNJE_SSZB],";
                }
                if (!String.IsNullOrEmpty(entity.BNJE_SYZQYHJ))
                {
                    strSQL += "[BNJE_SYZQYHJ],";
                }
                if (!String.IsNullOrEmpty(entity.BNJE_WFPLR))
                {
                    strSQL += "[BNJE_WFPLR],";
                }
                if (!String.IsNullOrEmpty(entity.BNJE_YYGJ))
                {
                    strSQL += "[BNJE_YYGJ],";
                }
                if (!String.IsNullOrEmpty(entity.BNJE_ZBGJ))
                {
                    strSQL += "[BNJE_ZBGJ],";
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSQL += "[CZWDBH],";
                }
                // CZWDXH is included whenever it is not null, using the same test as the filter
                // and update methods.
                if (entity.CZWDXH != null)
                {
                    strSQL += "[CZWDXH],";
                }
                if (!String.IsNullOrEmpty(entity.SNJE_JKCG))
                {
                    strSQL += "[SNJE_JKCG],";
                }
                if (!String.IsNullOrEmpty(entity.SNJE_SSZB))
                {
                    strSQL += "[SNJE_SSZB],";
                }
                if (!String.IsNullOrEmpty(entity.SNJE_SYZQYHJ))
                {
                    strSQL += "[SNJE_SYZQYHJ],";
                }
                if (!String.IsNullOrEmpty(entity.SNJE_WFPLR))
                {
                    strSQL += "[SNJE_WFPLR],";
                }
                if (!String.IsNullOrEmpty(entity.SNJE_YYGJ))
                {
                    strSQL += "[SNJE_YYGJ],";
                }
                if (!String.IsNullOrEmpty(entity.SNJE_ZBGJ))
                {
                    strSQL += "[SNJE_ZBGJ],";
                }
                if (!String.IsNullOrEmpty(entity.BNJE_QTZHSY))
                {
                    strSQL += "[BNJE_QTZHSY],";
                }
                if (!String.IsNullOrEmpty(entity.SNJE_QTZHSY))
                {
                    strSQL += "[SNJE_QTZHSY],";
                }
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    strSQL += "[ZJ],";
                }
                // Drops the last character, expected to be the trailing comma, then opens the
                // values list. This needs at least one field to be set; otherwise the character
                // removed is the opening parenthesis. Example: "...]([BBXMBM],[ZJ]," becomes
                // "...]([BBXMBM],[ZJ]) values (".
                strSQL = strSQL.Substring(0, strSQL.Length - 1) + ") values (";
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                // Second pass: repeats the first pass's tests in the same order, so the Nth
                // placeholder and Nth parameter line up with the Nth column. Changing the order or
                // a condition in one pass but not the other misaligns columns and values.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSQL += "@BBXMBM,";
                    parameter.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSQL += "@BBXMMC,";
                    parameter.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
                }
                if (!String.IsNullOrEmpty(entity.BNJE_JKCG))
                {
                    strSQL += "@BNJE_JKCG,";
                    parameter.Add(new OleDbParameter("@BNJE_JKCG",entity.BNJE_JKCG));
                }
                if (!String.IsNullOrEmpty(entity.BNJE_SSZB))
                {
                    strSQL += "@BNJE_SSZB,";
                    parameter.Add(new OleDbParameter("@BNJE_SSZB",entity.BNJE_SSZB));
                }
                if (!String.IsNullOrEmpty(entity.BNJE_SYZQYHJ))
                {
                    strSQL += "@BNJE_SYZQYHJ,";
                    parameter.Add(new OleDbParameter("@BNJE_SYZQYHJ",entity.BNJE_SYZQYHJ));
                }
                if (!String.IsNullOrEmpty(entity.BNJE_WFPLR))
                {
                    strSQL += "@BNJE_WFPLR,";
                    parameter.Add(new OleDbParameter("@BNJE_WFPLR",entity.BNJE_WFPLR));
                }
                if (!String.IsNullOrEmpty(entity.BNJE_YYGJ))
                {
                    strSQL += "@BNJE_YYGJ,";
                    parameter.Add(new OleDbParameter("@BNJE_YYGJ",entity.BNJE_YYGJ));
                }
                if (!String.IsNullOrEmpty(entity.BNJE_ZBGJ))
                {
                    strSQL += "@BNJE_ZBGJ,";
                    parameter.Add(new OleDbParameter("@BNJE_ZBGJ",entity.BNJE_ZBGJ));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSQL += "@CZWDBH,";
                    parameter.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    strSQL += "@CZWDXH,";
                    parameter.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.SNJE_JKCG))
                {
                    strSQL += "@SNJE_JKCG,";
                    parameter.Add(new OleDbParameter("@SNJE_JKCG",entity.SNJE_JKCG));
                }
                if (!String.IsNullOrEmpty(entity.SNJE_SSZB))
                {
                    strSQL += "@SNJE_SSZB,";
                    parameter.Add(new OleDbParameter("@SNJE_SSZB",entity.SNJE_SSZB));
                }
                if (!String.IsNullOrEmpty(entity.SNJE_SYZQYHJ))
                {
                    strSQL += "@SNJE_SYZQYHJ,";
                    parameter.Add(new OleDbParameter("@SNJE_SYZQYHJ",entity.SNJE_SYZQYHJ));
                }
                if (!String.IsNullOrEmpty(entity.SNJE_WFPLR))
                {
                    strSQL += "@SNJE_WFPLR,";
                    parameter.Add(new OleDbParameter("@SNJE_WFPLR",entity.SNJE_WFPLR));
                }
                if (!String.IsNullOrEmpty(entity.SNJE_YYGJ))
                {
                    strSQL += "@SNJE_YYGJ,";
                    parameter.Add(new OleDbParameter("@SNJE_YYGJ",entity.SNJE_YYGJ));
                }
                if (!String.IsNullOrEmpty(entity.SNJE_ZBGJ))
                {
                    strSQL += "@SNJE_ZBGJ,";
                    parameter.Add(new OleDbParameter("@SNJE_ZBGJ",entity.SNJE_ZBGJ));
                }
                if (!String.IsNullOrEmpty(entity.BNJE_QTZHSY))
                {
                    strSQL += "@BNJE_QTZHSY,";
                    parameter.Add(new OleDbParameter("@BNJE_QTZHSY",entity.BNJE_QTZHSY));
                }
                if (!String.IsNullOrEmpty(entity.SNJE_QTZHSY))
                {
                    strSQL += "@SNJE_QTZHSY,";
                    parameter.Add(new OleDbParameter("@SNJE_QTZHSY",entity.SNJE_QTZHSY));
                }
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    strSQL += "@ZJ,";
                    parameter.Add(new OleDbParameter("@ZJ",entity.ZJ));
                }
                // Drops the trailing comma of the values list and closes it. Example with BBXMBM,
                // CZWDXH and ZJ set: "insert into
                // [UC_SB_JRQYCWBB_YBQY_SYZQYBDB]([BBXMBM],[CZWDXH],[ZJ]) values
                // (@BBXMBM,@CZWDXH,@ZJ)", with three parameters in that order.
                strSQL = strSQL.Substring(0, strSQL.Length - 1) + ")";
                // Returns the integer from ExecuteCompilation unchanged.
                return ExecuteCompilation(strSQL, parameter, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 更新UC_SB_JRQYCWBB_YBQY_SYZQYBDB
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_JRQYCWBB_YBQY_SYZQYBDB(UC_SB_JRQYCWBB_YBQY_SYZQYBDBEntity entity)
        {
            try
            {
                // Builds a partial update. Only fields with values are written; all other columns
                // keep their stored contents.
                string strSQL = "update [UC_SB_JRQYCWBB_YBQY_SYZQYBDB] set ";
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                // Because null and "" are skipped, this method cannot set a string column to empty
                // or null. ZJ is also never in the set list, so the key cannot be changed here.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSQL += "BBXMBM = @BBXMBM,";
                    parameter.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSQL += "BBXMMC = @BBXMMC,";
                    parameter.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!String.IsNullOrEmpty(entity.BNJE_JKCG))
                {
                    strSQL += "BNJE_JKCG = @BNJE_JKCG,";
                    parameter.Add(new OleDbParameter("@BNJE_JKCG", entity.BNJE_JKCG));
                }
                if (!String.IsNullOrEmpty(entity.BNJE_SSZB))
                {
                    strSQL += "BNJE_SSZB = @BNJE_SSZB,";
                    parameter.Add(new OleDbParameter("@BNJE_SSZB", entity.BNJE_SSZB));
                }
                if (!String.IsNullOrEmpty(entity.BNJE_SYZQYHJ))
                {
                    strSQL += "BNJE_SYZQYHJ = @BNJE_SYZQYHJ,";
                    parameter.Add(new OleDbParameter("@BNJE_SYZQYHJ", entity.BNJE_SYZQYHJ));
                }
                if (!String.IsNullOrEmpty(entity.BNJE_WFPLR))
                {
                    strSQL += "BNJE_WFPLR = @BNJE_WFPLR,";
                    parameter.Add(new OleDbParameter("@BNJE_WFPLR", entity.BNJE_WFPLR));
                }
                if (!String.IsNullOrEmpty(entity.BNJE_YYGJ))
                {
                    strSQL += "BNJE_YYGJ = @BNJE_YYGJ,";
                    parameter.Add(new OleDbParameter("@BNJE_YYGJ", entity.BNJE_YYGJ));
                }
                if (!String.IsNullOrEmpty(entity.BNJE_ZBGJ))
                {
                    strSQL += "BNJE_ZBGJ = @BNJE_ZBGJ,";
                    parameter.Add(new OleDbParameter("@BNJE_ZBGJ", entity.BNJE_ZBGJ));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSQL += "CZWDBH = @CZWDBH,";
                    parameter.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is written when not null, so a null CZWDXH leaves the stored value as it
                // is.
                if (entity.CZWDXH != null)
                {
                    strSQL += "CZWDXH = @CZWDXH,";
                    parameter.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.SNJE_JKCG))
                {
                    strSQL += "SNJE_JKCG = @SNJE_JKCG,";
                    parameter.Add(new OleDbParameter("@SNJE_JKCG", entity.SNJE_JKCG));
                }
                if (!String.IsNullOrEmpty(entity.SNJE_SSZB))
                {
                    strSQL += "SNJE_SSZB = @SNJE_SSZB,";
                    parameter.Add(new OleDbParameter("@SNJE_SSZB", entity.SNJE_SSZB));
                }
                if (!String.IsNullOrEmpty(entity.SNJE_SYZQYHJ))
                {
                    strSQL += "SNJE_SYZQYHJ = @SNJE_SYZQYHJ,";
                    parameter.Add(new OleDbParameter("@SNJE_SYZQYHJ", entity.SNJE_SYZQYHJ));
                }
                if (!String.IsNullOrEmpty(entity.SNJE_WFPLR))
                {
                    strSQL += "SNJE_WFPLR = @SNJE_WFPLR,";
                    parameter.Add(new OleDbParameter("@SNJE_WFPLR", entity.SNJE_WFPLR));
                }
                if (!String.IsNullOrEmpty(entity.SNJE_YYGJ))
                {
                    strSQL += "SNJE_YYGJ = @SNJE_YYGJ,";
                    parameter.Add(new OleDbParameter("@SNJE_YYGJ", entity.SNJE_YYGJ));
                }
                if (!String.IsNullOrEmpty(entity.SNJE_ZBGJ))
                {
                    strSQL += "SNJE_ZBGJ = @SNJE_ZBGJ,";
                    parameter.Add(new OleDbParameter("@SNJE_ZBGJ", entity.SNJE_ZBGJ));
                }
                if (!String.IsNullOrEmpty(entity.BNJE_QTZHSY))
                {
                    strSQL += "BNJE_QTZHSY = @BNJE_QTZHSY,";
                    parameter.Add(new OleDbParameter("@BNJE_QTZHSY", entity.BNJE_QTZHSY));
                }
                if (!String.IsNullOrEmpty(entity.SNJE_QTZHSY))
                {
                    strSQL += "SNJE_QTZHSY = @SNJE_QTZHSY,";
                    parameter.Add(new OleDbParameter("@SNJE_QTZHSY", entity.SNJE_QTZHSY));
                }
                // Removes the trailing comma and adds the key condition. At least one non-key
                // field must be set; otherwise the removed character is the space after "set".
                // Example with only BBXMMC set: "update [UC_SB_JRQYCWBB_YBQY_SYZQYBDB] set BBXMMC
                // = @BBXMMC where ZJ = @ZJ".
                strSQL = strSQL.Substring(0, strSQL.Length - 1) + " where ZJ = @ZJ";
                // The ZJ parameter is added last because its placeholder comes last in the text,
                // which positional binding requires. It is added even when entity.ZJ is null or
                // empty, unlike the set fields.
                parameter.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(strSQL, parameter, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除UC_SB_JRQYCWBB_YBQY_SYZQYBDB
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_JRQYCWBB_YBQY_SYZQYBDB(String deleteGUID)
        {
            try
            {
                // Deletes by exact ZJ, so at most the rows carrying that key are removed.
                string strSQL = "delete from [UC_SB_JRQYCWBB_YBQY_SYZQYBDB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                parameter.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // Returns the integer from ExecuteCompilation unchanged, as the insert and update
                // methods do.
                return ExecuteCompilation(strSQL, parameter, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按CZWDBH删除UC_SB_JRQYCWBB_YBQY_SYZQYBDB
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteUC_SB_JRQYCWBB_YBQY_SYZQYBDBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes every row whose CZWDBH equals the argument, which can be many rows, not
                // just one. The match is exact, unlike the LIKE match on CZWDBH in the filter
                // method.
                string strSQL = "delete from [UC_SB_JRQYCWBB_YBQY_SYZQYBDB] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                parameter.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // Same execution path as the single-row delete; only the key column and the
                // parameter differ.
                return ExecuteCompilation(strSQL, parameter, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
