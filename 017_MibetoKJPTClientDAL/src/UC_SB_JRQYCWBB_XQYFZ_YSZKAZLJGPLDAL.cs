/*
 * Reads and writes rows of the [UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL] table through the inherited
 * ExecuteQuery and ExecuteCompilation helpers, building each SQL text as a string and passing
 * values as OleDbParameter objects. Reads hand entityMap to ExecuteQuery so result columns can be
 * paired with entity members; writes return the helper's integer result unchanged. Screen, Insert
 * and Update share one pattern: each non-empty string field, and CZWDXH when it has a value, adds
 * one SQL fragment and one parameter in the same order, so null or empty fields are left out of
 * the statement. ZJ is the key for the GUID lookup, Update and Delete; CZWDBH picks the rows for
 * the bulk delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 企业小会_【应收账款】数据访问类
    /// </summary>
    public class UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLDAL : JRQYBaseDAL
    {
        /// <summary>
        /// Column-to-member map passed to every ExecuteQuery call in this class; it is filled once
        /// in the constructor and not changed afterwards.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLDAL()
        {
            // Each key maps to itself, one entry per column the class reads, ZJ included. Adding
            // the same key twice makes Dictionary.Add throw ArgumentException, so the constructor
            // would fail.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("NCZMYE", "NCZMYE");
            entityMap.Add("QMZMYE", "QMZMYE");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询企业小会_【应收账款】
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>企业小会_【应收账款】</returns>
        public UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity QueryUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLByGUID(string queryGUID)
        {
            try
            {
                // ZJ is compared exactly here, unlike the LIKE match Screen uses for the same
                // column.
                string queryString = "select * from [UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL] where [ZJ] = @QueryGUID";
                
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity> list = ExecuteQuery<UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity>(queryString, parameters,CommandType.Text, entityMap);

                // No order by is given, so if several rows share a ZJ, which one comes first is up
                // to the database; zero rows give null, not an exception.
                if (list.Count > 0)
                {
                    return list[0];
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有企业小会_【应收账款】
        /// </summary>
        /// <returns>企业小会_【应收账款】</returns>
        public List<UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity> QueryUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLAll()
        {
            try
            {
                string queryString = "select * from [UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL]";

                // Unfiltered and unordered; this uses the ExecuteQuery overload that takes no
                // parameter list.
                List<UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity> list = ExecuteQuery<UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity>(queryString, CommandType.Text, entityMap);

                // An empty table yields null rather than an empty list, so callers must check for
                // null before iterating.
                if (list.Count > 0)
                {
                    return list;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选企业小会_【应收账款】
        /// </summary>
        /// <param name="entity">企业小会_【应收账款】查询过滤信息</param>
        /// <returns>企业小会_【应收账款】</returns>
        public List<UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity> ScreenUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // where 1=1 lets every optional filter begin with " and " whether or not an
                // earlier one was added. The entity must not be null, or the first field access
                // throws. Example: BBXMBM "01" and CZWDXH 3 give "... where 1=1 and [BBXMBM] like
                // '%'+@BBXMBM+'%' and [CZWDXH] = @CZWDXH order by CZWDXH" with parameters @BBXMBM
                // then @CZWDXH.
                string queryString = "select * from [UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL] where 1=1";
                
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Substring match: "01" matches "A01" and "010". Each parameter is added right
                    // after its placeholder so the list order follows the text order, which
                    // matters because OleDb binds parameters by position.
                    queryString += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    queryString += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryString += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                
                // CZWDXH is nullable and matched by equality, not LIKE; a value of 0 still
                // filters, because only HasValue is tested.
                if (entity.CZWDXH.HasValue)
                {
                    queryString += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                
                if (!String.IsNullOrEmpty(entity.NCZMYE))
                {
                    queryString += " and [NCZMYE] like '%'+@NCZMYE+'%'";
                    parameters.Add(new OleDbParameter("@NCZMYE", entity.NCZMYE));
                }
                
                if (!String.IsNullOrEmpty(entity.QMZMYE))
                {
                    queryString += " and [QMZMYE] like '%'+@QMZMYE+'%'";
                    parameters.Add(new OleDbParameter("@QMZMYE", entity.QMZMYE));
                }
                
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    queryString += " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                
// Sorting by CZWDXH applies to every Screen result, filtered or not.
queryString += " order by CZWDXH";

                List<UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity> list = ExecuteQuery<UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity>(queryString, parameters,CommandType.Text, entityMap);

                // No match returns null, the same as the Query methods.
                if (list.Count > 0)
                {
                    return list;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 增加企业小会_【应收账款】
        /// </summary>
        /// <param name="entity">企业小会_【应收账款】</param>
        /// <returns>-1 失败；0 成功；>0 其他</returns>
        public int InsertUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity entity)
        {
            try
            {
                // The column list and the values list are built in two passes that use the same
                // conditions in the same order, so the nth column lines up with the nth
                // placeholder and parameter. Example: BBXMBM "01" and ZJ "k" give "insert into
                // [UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)".
                string insertString = "insert into [UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL](";
                
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    insertString += "[BBXMBM],";
                }
                
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    insertString += "[BBXMMC],";
                }
                
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertString += "[CZWDBH],";
                }
                
                if (entity.CZWDXH.HasValue)
                {
                    insertString += "[CZWDXH],";
                }
                
                if (!String.IsNullOrEmpty(entity.NCZMYE))
                {
                    insertString += "[NCZMYE],";
                }
                
                if (!String.IsNullOrEmpty(entity.QMZMYE))
                {
                    insertString += "[QMZMYE],";
                }
                
                // ZJ is inserted only when the caller supplies it; this method creates no key of
                // its own.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    insertString += "[ZJ],";
                }
                
            // Strips the comma after the last column; this assumes at least one field was set,
            // otherwise the character removed is the opening bracket.
            insertString = insertString.Substring(0, insertString.Length - 1);
            insertString += ") values (";

            List<OleDbParameter> parameters = new List<OleDbParameter>();

            
            if (!String.IsNullOrEmpty(entity.BBXMBM))
            {
                insertString += "@BBXMBM,";
                parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
            }
            
            if (!String.IsNullOrEmpty(entity.BBXMMC))
            {
                insertString += "@BBXMMC,";
                parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
            }
            
            if (!String.IsNullOrEmpty(entity.CZWDBH))
            {
                insertString += "@CZWDBH,";
                parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
            }
            
            if (entity.CZWDXH.HasValue)
            {
                insertString += "@CZWDXH,";
                parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
            }
            
            if (!String.IsNullOrEmpty(entity.NCZMYE))
            {
                insertString += "@NCZMYE,";
                parameters.Add(new OleDbParameter("@NCZMYE", entity.NCZMYE));
            }
            
            if (!String.IsNullOrEmpty(entity.QMZMYE))
            {
                insertString += "@QMZMYE,";
                parameters.Add(new OleDbParameter("@QMZMYE", entity.QMZMYE));
            }
            
            if (!String.IsNullOrEmpty(entity.ZJ))
            {
                insertString += "@ZJ,";
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
            }
            
                // Same trailing-comma strip for the placeholder list, then the closing bracket is
                // appended.
                insertString = insertString.Substring(0, insertString.Length - 1);
                insertString += ")";
                // The helper's result is returned as is.
                return ExecuteCompilation(insertString, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 以主键修改企业小会_【应收账款】
        /// </summary>
        /// <param name="entity">企业小会_【应收账款】</param>
        /// <returns>-1 失败；0 成功；>0 其他</returns>
        public int UpdateUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity entity)
        {
            try
            {
                // Only non-empty fields are written, so this cannot set a column to null or empty;
                // such columns keep their stored values.
                string updateString = "update [UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL] set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    updateString += "BBXMBM = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    updateString += "BBXMMC = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    updateString += "CZWDBH = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                
                if (entity.CZWDXH.HasValue)
                {
                    updateString += "CZWDXH = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                
                if (!String.IsNullOrEmpty(entity.NCZMYE))
                {
                    updateString += "NCZMYE = @NCZMYE,";
                    parameters.Add(new OleDbParameter("@NCZMYE", entity.NCZMYE));
                }
                
                if (!String.IsNullOrEmpty(entity.QMZMYE))
                {
                    updateString += "QMZMYE = @QMZMYE,";
                    parameters.Add(new OleDbParameter("@QMZMYE", entity.QMZMYE));
                }
                
// Removes the trailing comma; at least one non-key field must be set, otherwise this strips the
// space from "set " and no assignment is left.
updateString = updateString.Substring(0, updateString.Length - 1);

            // ZJ is never assigned, only matched, and its parameter is added last to match its
            // place at the end of the text.
            updateString += " where ZJ = @ZJ";
            parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return ExecuteCompilation(updateString, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除企业小会_【应收账款】
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>-1 失败；0 成功；>0 其他</returns>
        public int DeleteUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(string deleteGUID)
        {
            try
            {
                // Exact match on ZJ, the same key QueryByGUID and Update use.
                string deleteString = "delete from [UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(deleteString, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除企业小会_【应收账款】
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>-1 失败；0 成功；>0 其他</returns>
        public int DeleteUC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row with this CZWDBH in one statement, possibly many rows; unlike
                // Screen, the match is exact.
                string deleteString = "delete from [UC_SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return ExecuteCompilation(deleteString, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
