/*
 * Reads and writes rows of the [UC_SB_JRQYCWBB_XQY_LRB_NB] table through the inherited
 * ExecuteQuery and ExecuteCompilation helpers, with SQL built as strings and values passed as
 * OleDbParameter objects. Queries give ExecuteQuery the entityMap so it can pair result columns
 * with entity members; inserts, updates and deletes return ExecuteCompilation's integer result
 * unchanged. Screen, Insert and Update test each field the same way: a non-empty string, or CZWDXH
 * having a value, adds one SQL fragment and one parameter in matching order, and null or empty
 * fields are left out. ZJ keys the GUID lookup, Update and Delete, while CZWDBH picks the rows for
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
    /// 企业小会_【利润表（内部）】数据访问类
    /// </summary>
    public class UC_SB_JRQYCWBB_XQY_LRB_NBDAL : JRQYBaseDAL
    {
        /// <summary>
        /// Map given to every ExecuteQuery call here; it is filled once by the constructor and not
        /// changed afterwards.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_JRQYCWBB_XQY_LRB_NBDAL()
        {
            // Every key maps to the identical name, one entry per column read, ZJ included. A
            // repeated key would make Dictionary.Add throw ArgumentException and the constructor
            // fail.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BNLJJE", "BNLJJE");
            entityMap.Add("BYJE", "BYJE");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询企业小会_【利润表（内部）】
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>企业小会_【利润表（内部）】</returns>
        public UC_SB_JRQYCWBB_XQY_LRB_NBEntity QueryUC_SB_JRQYCWBB_XQY_LRB_NBByGUID(string queryGUID)
        {
            try
            {
                // ZJ must equal queryGUID exactly, unlike Screen's LIKE match on the same column.
                string queryString = "select * from [UC_SB_JRQYCWBB_XQY_LRB_NB] where [ZJ] = @QueryGUID";
                
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_JRQYCWBB_XQY_LRB_NBEntity> list = ExecuteQuery<UC_SB_JRQYCWBB_XQY_LRB_NBEntity>(queryString, parameters,CommandType.Text, entityMap);

                // Without an order by, which row comes first when several share a ZJ is up to the
                // database; no rows gives null, not an exception.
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
        /// 查询所有企业小会_【利润表（内部）】
        /// </summary>
        /// <returns>企业小会_【利润表（内部）】</returns>
        public List<UC_SB_JRQYCWBB_XQY_LRB_NBEntity> QueryUC_SB_JRQYCWBB_XQY_LRB_NBAll()
        {
            try
            {
                string queryString = "select * from [UC_SB_JRQYCWBB_XQY_LRB_NB]";

                // No filter and no ordering; this uses the ExecuteQuery overload without a
                // parameter list.
                List<UC_SB_JRQYCWBB_XQY_LRB_NBEntity> list = ExecuteQuery<UC_SB_JRQYCWBB_XQY_LRB_NBEntity>(queryString, CommandType.Text, entityMap);

                // An empty table returns null instead of an empty list, so callers need a null
                // check before looping.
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
        /// 筛选企业小会_【利润表（内部）】
        /// </summary>
        /// <param name="entity">企业小会_【利润表（内部）】查询过滤信息</param>
        /// <returns>企业小会_【利润表（内部）】</returns>
        public List<UC_SB_JRQYCWBB_XQY_LRB_NBEntity> ScreenUC_SB_JRQYCWBB_XQY_LRB_NB(UC_SB_JRQYCWBB_XQY_LRB_NBEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // where 1=1 lets each optional condition start with " and " regardless of what
                // came before. A null entity throws at the first field access. Example: BYJE "100"
                // and CZWDXH 2 give "... where 1=1 and [BYJE] like '%'+@BYJE+'%' and [CZWDXH] =
                // @CZWDXH order by CZWDXH" with parameters @BYJE then @CZWDXH.
                string queryString = "select * from [UC_SB_JRQYCWBB_XQY_LRB_NB] where 1=1";
                
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Substring match: "01" finds "A01" and "010". Each parameter follows its
                    // placeholder so list order equals text order, which OleDb's positional
                    // binding needs.
                    queryString += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    queryString += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                
                // BNLJJE and BYJE are strings on the entity, so they are matched as text with
                // LIKE: BYJE "10" also matches "100" and "2100".
                if (!String.IsNullOrEmpty(entity.BNLJJE))
                {
                    queryString += " and [BNLJJE] like '%'+@BNLJJE+'%'";
                    parameters.Add(new OleDbParameter("@BNLJJE", entity.BNLJJE));
                }
                
                if (!String.IsNullOrEmpty(entity.BYJE))
                {
                    queryString += " and [BYJE] like '%'+@BYJE+'%'";
                    parameters.Add(new OleDbParameter("@BYJE", entity.BYJE));
                }
                
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryString += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                
                // CZWDXH is nullable and matched exactly; 0 still filters because only HasValue is
                // checked.
                if (entity.CZWDXH.HasValue)
                {
                    queryString += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    queryString += " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                
// Every Screen result is ordered by CZWDXH, even with no filters set.
queryString += " order by CZWDXH";

                List<UC_SB_JRQYCWBB_XQY_LRB_NBEntity> list = ExecuteQuery<UC_SB_JRQYCWBB_XQY_LRB_NBEntity>(queryString, parameters,CommandType.Text, entityMap);

                // An empty result returns null, as in the Query methods.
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
        /// 增加企业小会_【利润表（内部）】
        /// </summary>
        /// <param name="entity">企业小会_【利润表（内部）】</param>
        /// <returns>-1 失败；0 成功；>0 其他</returns>
        public int InsertUC_SB_JRQYCWBB_XQY_LRB_NB(UC_SB_JRQYCWBB_XQY_LRB_NBEntity entity)
        {
            try
            {
                // Columns and placeholders are built in two passes using identical conditions in
                // identical order, so the nth column pairs with the nth placeholder and parameter.
                // Example: BBXMMC "x" and CZWDXH 5 give "insert into
                // [UC_SB_JRQYCWBB_XQY_LRB_NB]([BBXMMC],[CZWDXH]) values (@BBXMMC,@CZWDXH)".
                string insertString = "insert into [UC_SB_JRQYCWBB_XQY_LRB_NB](";
                
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    insertString += "[BBXMBM],";
                }
                
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    insertString += "[BBXMMC],";
                }
                
                if (!String.IsNullOrEmpty(entity.BNLJJE))
                {
                    insertString += "[BNLJJE],";
                }
                
                if (!String.IsNullOrEmpty(entity.BYJE))
                {
                    insertString += "[BYJE],";
                }
                
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertString += "[CZWDBH],";
                }
                
                if (entity.CZWDXH.HasValue)
                {
                    insertString += "[CZWDXH],";
                }
                
                // ZJ goes in only when the caller provides it; no key is generated here.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    insertString += "[ZJ],";
                }
                
            // Drops the comma after the last column; at least one field must be set, or the
            // character dropped is the opening bracket.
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
            
            if (!String.IsNullOrEmpty(entity.BNLJJE))
            {
                insertString += "@BNLJJE,";
                parameters.Add(new OleDbParameter("@BNLJJE", entity.BNLJJE));
            }
            
            if (!String.IsNullOrEmpty(entity.BYJE))
            {
                insertString += "@BYJE,";
                parameters.Add(new OleDbParameter("@BYJE", entity.BYJE));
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
            
            if (!String.IsNullOrEmpty(entity.ZJ))
            {
                insertString += "@ZJ,";
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
            }
            
                // Same comma strip for the placeholder list, followed by the closing bracket.
                insertString = insertString.Substring(0, insertString.Length - 1);
                insertString += ")";
                // ExecuteCompilation's result is passed back unchanged.
                return ExecuteCompilation(insertString, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 以主键修改企业小会_【利润表（内部）】
        /// </summary>
        /// <param name="entity">企业小会_【利润表（内部）】</param>
        /// <returns>-1 失败；0 成功；>0 其他</returns>
        public int UpdateUC_SB_JRQYCWBB_XQY_LRB_NB(UC_SB_JRQYCWBB_XQY_LRB_NBEntity entity)
        {
            try
            {
                // Null or empty fields are skipped, so an update cannot clear a column; skipped
                // columns keep their stored values.
                string updateString = "update [UC_SB_JRQYCWBB_XQY_LRB_NB] set ";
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
                
                if (!String.IsNullOrEmpty(entity.BNLJJE))
                {
                    updateString += "BNLJJE = @BNLJJE,";
                    parameters.Add(new OleDbParameter("@BNLJJE", entity.BNLJJE));
                }
                
                if (!String.IsNullOrEmpty(entity.BYJE))
                {
                    updateString += "BYJE = @BYJE,";
                    parameters.Add(new OleDbParameter("@BYJE", entity.BYJE));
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
                
// Drops the trailing comma; at least one non-key field must be set, otherwise the space after
// "set" is removed and no assignment remains.
updateString = updateString.Substring(0, updateString.Length - 1);

            // ZJ is only matched, never assigned, and its parameter is appended last to follow its
            // position at the end of the text.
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
        /// 删除企业小会_【利润表（内部）】
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>-1 失败；0 成功；>0 其他</returns>
        public int DeleteUC_SB_JRQYCWBB_XQY_LRB_NB(string deleteGUID)
        {
            try
            {
                // Exact match on ZJ, the key also used by QueryByGUID and Update.
                string deleteString = "delete from [UC_SB_JRQYCWBB_XQY_LRB_NB] where [ZJ] = @DeleteGUID";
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
        /// 删除企业小会_【利润表（内部）】
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>-1 失败；0 成功；>0 其他</returns>
        public int DeleteUC_SB_JRQYCWBB_XQY_LRB_NBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes every row carrying this CZWDBH in a single statement, which may be many
                // rows; the match is exact, not the LIKE used in Screen.
                string deleteString = "delete from [UC_SB_JRQYCWBB_XQY_LRB_NB] where [CZWDBH] = @CZWDBH";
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
