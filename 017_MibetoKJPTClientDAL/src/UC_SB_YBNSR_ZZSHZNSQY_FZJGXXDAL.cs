/*
 * Reads and writes rows of the [UC_SB_YBNSR_ZZSHZNSQY_FZJGXX] table and converts them to and from
 * UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity objects, using the ExecuteQuery and ExecuteCompilation
 * helpers inherited from VATBaseDAL. Each method builds an SQL string and a list of OleDbParameter
 * objects, and the list must follow the same order as the placeholders in the string, because the
 * OleDb provider binds command-text parameters by position rather than by name. Read methods pass
 * the shared entityMap to ExecuteQuery and return null, not an empty list, when no row matches.
 * Insert and the filtered search use only the fields that have a value, while update writes every
 * non-key column and turns empty values into NULL. Rows are found by ZJ for lookup, update and
 * delete, and can also be deleted as a group by CZWDBH.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;
using System.Data;
namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Data access for one table; it keeps no connection state of its own, so each call is a
    /// separate command run through the base class helpers.
    /// </summary>
    public class UC_SB_YBNSR_ZZSHZNSQY_FZJGXXDAL:VATBaseDAL
    {
        /// <summary>
        /// Column-to-member map handed to every ExecuteQuery call in this class; it is filled once
        /// in the constructor and then only read.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Registers the 17 mapped names, each mapped to itself; Dictionary.Add throws on a
        /// repeated key, so every name added here must be unique.
        /// </summary>
        public UC_SB_YBNSR_ZZSHZNSQY_FZJGXXDAL()
        {
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("NSRMC", "NSRMC");
            entityMap.Add("NSRSBH", "NSRSBH");
            entityMap.Add("YBHWLW_FPBL", "YBHWLW_FPBL");
            entityMap.Add("YBHWLW_FPSE", "YBHWLW_FPSE");
            entityMap.Add("YBHWLW_JZJTFPBL", "YBHWLW_JZJTFPBL");
            entityMap.Add("YBHWLW_JZJTFPSE", "YBHWLW_JZJTFPSE");
            entityMap.Add("YBHWLW_JZJTXSSR", "YBHWLW_JZJTXSSR");
            entityMap.Add("YBHWLW_XSSR", "YBHWLW_XSSR");
            entityMap.Add("YSFW_FPBL", "YSFW_FPBL");
            entityMap.Add("YSFW_FPSE", "YSFW_FPSE");
            entityMap.Add("YSFW_JXJTFPBL", "YSFW_JXJTFPBL");
            entityMap.Add("YSFW_JXJTFPSE", "YSFW_JXJTFPSE");
            entityMap.Add("YSFW_JXJTXSSR", "YSFW_JXJTXSSR");
            entityMap.Add("YSFW_XSSR", "YSFW_XSSR");
            entityMap.Add("ZJ", "ZJ");
        }
        /// <summary>
        /// 根据GUID查询实体表[UC_SB_YBNSR_ZZSHZNSQY_FZJGXX]的对象
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>实体对象</returns>
        public UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity QueryUC_SB_YBNSR_ZZSHZNSQY_FZJGXXByGUID(string queryGUID)
        {
            try
            {
                // ZJ is the key column, so this lookup matches on it exactly rather than with the
                // LIKE matching used by the filtered search.
                string strSql = "select * from [UC_SB_YBNSR_ZZSHZNSQY_FZJGXX] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // The map lets ExecuteQuery fill entity members from the columns that select *
                // returns.
                List<UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> entityList = ExecuteQuery<UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity>(strSql, paramList, CommandType.Text, entityMap);
                // Only the first row is returned; if several rows share the same ZJ, the others
                // are dropped and no error is raised.
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }
                // Callers get null, not an exception, when no row has the given key.
                return null;
            }
            catch (Exception ex)
            {
                // Any exception from the base helpers reaches the caller; nothing is logged or
                // wrapped here.
                throw ex;
            }
        }

        /// <summary>
        /// 查询实体表[UC_SB_YBNSR_ZZSHZNSQY_FZJGXX]的所有数据
        /// </summary>
        /// <returns>实体集合</returns>
        public List<UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> QueryUC_SB_YBNSR_ZZSHZNSQY_FZJGXXAll()
        {
            try
            {
                // No order by clause is used, so rows come back in whatever order the data source
                // gives, unlike the filtered search, which sorts by CZWDXH.
                string strSql = "select * from [UC_SB_YBNSR_ZZSHZNSQY_FZJGXX]";
                List<UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> entityList = ExecuteQuery<UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity>(strSql, CommandType.Text, entityMap);
                // An empty table gives null rather than an empty list, so callers must check for
                // null before they enumerate.
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        ///  按照实体类条件查询实体对象
        /// </summary>
        /// <param name="entity">实体类对象</param>
        /// <returns>实体集合</returns>
        public List<UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> ScreenUC_SB_YBNSR_ZZSHZNSQY_FZJGXX(UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entity)
        {
            try
            {
                // The entity must not be null, since its members are read with no check; every set
                // member adds both a clause and a parameter, in the same order.
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // The always-true 1=1 lets every optional filter below start with " and",
                // whichever filters end up present. Example: with CZWDXH set to 3 and NSRMC set to
                // "abc", the final text reads "... where 1=1 and [CZWDXH] = @CZWDXH and [NSRMC]
                // like '%'+@NSRMC+'%' order by [CZWDXH]", and the parameters are CZWDXH then
                // NSRMC.
                string strSql = "select * from [UC_SB_YBNSR_ZZSHZNSQY_FZJGXX] where 1=1";
                // String members are skipped when they are null or empty, so an empty string means
                // "no filter" here, not "match empty values".
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    // The value is wrapped in % wildcards on the SQL side, so any row whose column
                    // contains the given text matches; the value itself stays a parameter.
                    strSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
	                paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is the one filter tested against null instead of an empty string, and it
                // uses equality rather than a substring match.
                if (entity.CZWDXH!=null)
                {
                    strSql += " and [CZWDXH] = @CZWDXH";
	                paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.NSRMC))
                {
                    strSql += " and [NSRMC] like '%'+@NSRMC+'%'";
	                paramList.Add(new OleDbParameter("@NSRMC", entity.NSRMC));
                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    strSql += " and [NSRSBH] like '%'+@NSRSBH+'%'";
	                paramList.Add(new OleDbParameter("@NSRSBH", entity.NSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.YBHWLW_FPBL))
                {
                    strSql += " and [YBHWLW_FPBL] like '%'+@YBHWLW_FPBL+'%'";
	                paramList.Add(new OleDbParameter("@YBHWLW_FPBL", entity.YBHWLW_FPBL));
                }
                if (!string.IsNullOrEmpty(entity.YBHWLW_FPSE))
                {
                    strSql += " and [YBHWLW_FPSE] like '%'+@YBHWLW_FPSE+'%'";
	                paramList.Add(new OleDbParameter("@YBHWLW_FPSE", entity.YBHWLW_FPSE));
                }
                if (!string.IsNullOrEmpty(entity.YBHWLW_JZJTFPBL))
                {
                    strSql += " and [YBHWLW_JZJTFPBL] like '%'+@YBHWLW_JZJTFPBL+'%'";
	                paramList.Add(new OleDbParameter("@YBHWLW_JZJTFPBL", entity.YBHWLW_JZJTFPBL));
                }
                if (!string.IsNullOrEmpty(entity.YBHWLW_JZJTFPSE))
                {
                    strSql += " and [YBHWLW_JZJTFPSE] like '%'+@YBHWLW_JZJTFPSE+'%'";
	                paramList.Add(new OleDbParameter("@YBHWLW_JZJTFPSE", entity.YBHWLW_JZJTFPSE));
                }
                if (!string.IsNullOrEmpty(entity.YBHWLW_JZJTXSSR))
                {
                    strSql += " and [YBHWLW_JZJTXSSR] like '%'+@YBHWLW_JZJTXSSR+'%'";
	                paramList.Add(new OleDbParameter("@YBHWLW_JZJTXSSR", entity.YBHWLW_JZJTXSSR));
                }
                if (!string.IsNullOrEmpty(entity.YBHWLW_XSSR))
                {
                    strSql += " and [YBHWLW_XSSR] like '%'+@YBHWLW_XSSR+'%'";
	                paramList.Add(new OleDbParameter("@YBHWLW_XSSR", entity.YBHWLW_XSSR));
                }
                if (!string.IsNullOrEmpty(entity.YSFW_FPBL))
                {
                    strSql += " and [YSFW_FPBL] like '%'+@YSFW_FPBL+'%'";
	                paramList.Add(new OleDbParameter("@YSFW_FPBL", entity.YSFW_FPBL));
                }
                if (!string.IsNullOrEmpty(entity.YSFW_FPSE))
                {
                    strSql += " and [YSFW_FPSE] like '%'+@YSFW_FPSE+'%'";
	                paramList.Add(new OleDbParameter("@YSFW_FPSE", entity.YSFW_FPSE));
                }
                if (!string.IsNullOrEmpty(entity.YSFW_JXJTFPBL))
                {
                    strSql += " and [YSFW_JXJTFPBL] like '%'+@YSFW_JXJTFPBL+'%'";
	                paramList.Add(new OleDbParameter("@YSFW_JXJTFPBL", entity.YSFW_JXJTFPBL));
                }
                if (!string.IsNullOrEmpty(entity.YSFW_JXJTFPSE))
                {
                    strSql += " and [YSFW_JXJTFPSE] like '%'+@YSFW_JXJTFPSE+'%'";
	                paramList.Add(new OleDbParameter("@YSFW_JXJTFPSE", entity.YSFW_JXJTFPSE));
                }
                if (!string.IsNullOrEmpty(entity.YSFW_JXJTXSSR))
                {
                    strSql += " and [YSFW_JXJTXSSR] like '%'+@YSFW_JXJTXSSR+'%'";
	                paramList.Add(new OleDbParameter("@YSFW_JXJTXSSR", entity.YSFW_JXJTXSSR));
                }
                if (!string.IsNullOrEmpty(entity.YSFW_XSSR))
                {
                    strSql += " and [YSFW_XSSR] like '%'+@YSFW_XSSR+'%'";
	                paramList.Add(new OleDbParameter("@YSFW_XSSR", entity.YSFW_XSSR));
                }
                // Even the key ZJ is matched as a substring here, so a partial key can return
                // several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and [ZJ] like '%'+@ZJ+'%'";
	                paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Sorting is applied after all filters, so results come back ordered by CZWDXH
                // whatever filters were used.
                strSql += " order by [CZWDXH]";

                // paramList holds one entry per appended clause, in the same order, which keeps
                // the positional binding aligned.
                List<UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> entityList = ExecuteQuery<UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity>(strSql, paramList, CommandType.Text, entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                // Nothing matching, including an entity with no filters set on an empty table,
                // gives null.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 向实体表[UC_SB_YBNSR_ZZSHZNSQY_FZJGXX]中添加数据
        /// </summary>
        /// <param name="entity">数据实体{UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity}</param>
        /// <returns>返回int类型</returns>
        public int InsertUC_SB_YBNSR_ZZSHZNSQY_FZJGXX(UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entity)
        {
            try
            {
                // The insert is built in two passes over the same conditions: first the column
                // list, then the matching value list. Both passes must use the same tests in the
                // same order, or values will land in the wrong columns. Example: with only CZWDBH
                // "A" and ZJ "G" set, the result is "insert into
                // [UC_SB_YBNSR_ZZSHZNSQY_FZJGXX]([CZWDBH],[ZJ]) values (@CZWDBH,@ZJ)".
                string strSql = "insert into [UC_SB_YBNSR_ZZSHZNSQY_FZJGXX](";
                // Null or empty strings are left out of the column list, so those columns take
                // whatever the table supplies for a missing column.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH],";
                }
                // As in the search, CZWDXH is included whenever it is not null, so values that are
                // set but empty-like still get written.
                if (entity.CZWDXH!=null)
                {
                    strSql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.NSRMC))
                {
                    strSql += "[NSRMC],";
                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    strSql += "[NSRSBH],";
                }
                if (!string.IsNullOrEmpty(entity.YBHWLW_FPBL))
                {
                    strSql += "[YBHWLW_FPBL],";
                }
                if (!string.IsNullOrEmpty(entity.YBHWLW_FPSE))
                {
                    strSql += "[YBHWLW_FPSE],";
                }
                if (!string.IsNullOrEmpty(entity.YBHWLW_JZJTFPBL))
                {
                    strSql += "[YBHWLW_JZJTFPBL],";
                }
                if (!string.IsNullOrEmpty(entity.YBHWLW_JZJTFPSE))
                {
                    strSql += "[YBHWLW_JZJTFPSE],";
                }
                if (!string.IsNullOrEmpty(entity.YBHWLW_JZJTXSSR))
                {
                    strSql += "[YBHWLW_JZJTXSSR],";
                }
                if (!string.IsNullOrEmpty(entity.YBHWLW_XSSR))
                {
                    strSql += "[YBHWLW_XSSR],";
                }
                if (!string.IsNullOrEmpty(entity.YSFW_FPBL))
                {
                    strSql += "[YSFW_FPBL],";
                }
                if (!string.IsNullOrEmpty(entity.YSFW_FPSE))
                {
                    strSql += "[YSFW_FPSE],";
                }
                if (!string.IsNullOrEmpty(entity.YSFW_JXJTFPBL))
                {
                    strSql += "[YSFW_JXJTFPBL],";
                }
                if (!string.IsNullOrEmpty(entity.YSFW_JXJTFPSE))
                {
                    strSql += "[YSFW_JXJTFPSE],";
                }
                if (!string.IsNullOrEmpty(entity.YSFW_JXJTXSSR))
                {
                    strSql += "[YSFW_JXJTXSSR],";
                }
                if (!string.IsNullOrEmpty(entity.YSFW_XSSR))
                {
                    strSql += "[YSFW_XSSR],";
                }
                // ZJ is only written if the caller set it; this method does not create a key
                // itself.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "[ZJ],";
                }
                // Removes the trailing comma left by the last appended column. This assumes at
                // least one column was appended; with none, the character removed is the opening
                // parenthesis.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";
                // Parameters are added only in this second pass, so their order follows the value
                // placeholders exactly.
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "@CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH!=null)
                {
                    strSql += "@CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.NSRMC))
                {
                    strSql += "@NSRMC,";
                    paramList.Add(new OleDbParameter("@NSRMC", entity.NSRMC));
                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    strSql += "@NSRSBH,";
                    paramList.Add(new OleDbParameter("@NSRSBH", entity.NSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.YBHWLW_FPBL))
                {
                    strSql += "@YBHWLW_FPBL,";
                    paramList.Add(new OleDbParameter("@YBHWLW_FPBL", entity.YBHWLW_FPBL));
                }
                if (!string.IsNullOrEmpty(entity.YBHWLW_FPSE))
                {
                    strSql += "@YBHWLW_FPSE,";
                    paramList.Add(new OleDbParameter("@YBHWLW_FPSE", entity.YBHWLW_FPSE));
                }
                if (!string.IsNullOrEmpty(entity.YBHWLW_JZJTFPBL))
                {
                    strSql += "@YBHWLW_JZJTFPBL,";
                    paramList.Add(new OleDbParameter("@YBHWLW_JZJTFPBL", entity.YBHWLW_JZJTFPBL));
                }
                if (!string.IsNullOrEmpty(entity.YBHWLW_JZJTFPSE))
                {
                    strSql += "@YBHWLW_JZJTFPSE,";
                    paramList.Add(new OleDbParameter("@YBHWLW_JZJTFPSE", entity.YBHWLW_JZJTFPSE));
                }
                if (!string.IsNullOrEmpty(entity.YBHWLW_JZJTXSSR))
                {
                    strSql += "@YBHWLW_JZJTXSSR,";
                    paramList.Add(new OleDbParameter("@YBHWLW_JZJTXSSR", entity.YBHWLW_JZJTXSSR));
                }
                if (!string.IsNullOrEmpty(entity.YBHWLW_XSSR))
                {
                    strSql += "@YBHWLW_XSSR,";
                    paramList.Add(new OleDbParameter("@YBHWLW_XSSR", entity.YBHWLW_XSSR));
                }
                if (!string.IsNullOrEmpty(entity.YSFW_FPBL))
                {
                    strSql += "@YSFW_FPBL,";
                    paramList.Add(new OleDbParameter("@YSFW_FPBL", entity.YSFW_FPBL));
                }
                if (!string.IsNullOrEmpty(entity.YSFW_FPSE))
                {
                    strSql += "@YSFW_FPSE,";
                    paramList.Add(new OleDbParameter("@YSFW_FPSE", entity.YSFW_FPSE));
                }
                if (!string.IsNullOrEmpty(entity.YSFW_JXJTFPBL))
                {
                    strSql += "@YSFW_JXJTFPBL,";
                    paramList.Add(new OleDbParameter("@YSFW_JXJTFPBL", entity.YSFW_JXJTFPBL));
                }
                if (!string.IsNullOrEmpty(entity.YSFW_JXJTFPSE))
                {
                    strSql += "@YSFW_JXJTFPSE,";
                    paramList.Add(new OleDbParameter("@YSFW_JXJTFPSE", entity.YSFW_JXJTFPSE));
                }
                if (!string.IsNullOrEmpty(entity.YSFW_JXJTXSSR))
                {
                    strSql += "@YSFW_JXJTXSSR,";
                    paramList.Add(new OleDbParameter("@YSFW_JXJTXSSR", entity.YSFW_JXJTXSSR));
                }
                if (!string.IsNullOrEmpty(entity.YSFW_XSSR))
                {
                    strSql += "@YSFW_XSSR,";
                    paramList.Add(new OleDbParameter("@YSFW_XSSR", entity.YSFW_XSSR));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "@ZJ,";
                    paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Removes the comma after the last placeholder, matching the trim done on the
                // column list.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";
                // The returned number is whatever ExecuteCompilation reports for the statement,
                // passed to the caller unchanged.
                int reslut = this.ExecuteCompilation(strSql, paramList, CommandType.Text);
                return reslut;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 在实体表[UC_SB_YBNSR_ZZSHZNSQY_FZJGXX]中更新数据
        /// </summary>
        /// <param name="entity">数据实体{UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity}</param>
        /// <returns>返回int类型</returns>
        public int UpdateUC_SB_YBNSR_ZZSHZNSQY_FZJGXX(UC_SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entity)
        {
            try
            {
                // Every non-key column is always assigned, so an update replaces the whole row
                // except ZJ rather than only the changed fields.
                string strSql = "update [UC_SB_YBNSR_ZZSHZNSQY_FZJGXX] set ";

                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // Each member takes one of two branches that write the same clause text; only the
                // parameter value differs, so the placeholder order is fixed whatever the entity
                // holds.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
	                paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // A null or empty string is stored as a database NULL, not as an empty string.
                    // Example: an entity with only NSRMC set produces 16 assignments, and 15 of
                    // them write NULL.
                    strSql += "[CZWDBH] = @CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH",DBNull.Value));
                }
                // CZWDXH becomes NULL only when it is null; it is not checked for empty.
                if (entity.CZWDXH!=null)
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
	                paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NSRMC))
                {
                    strSql += "[NSRMC] = @NSRMC,";
	                paramList.Add(new OleDbParameter("@NSRMC", entity.NSRMC));
                }
                else
                {
                    strSql += "[NSRMC] = @NSRMC,";
                    paramList.Add(new OleDbParameter("@NSRMC",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    strSql += "[NSRSBH] = @NSRSBH,";
	                paramList.Add(new OleDbParameter("@NSRSBH", entity.NSRSBH));
                }
                else
                {
                    strSql += "[NSRSBH] = @NSRSBH,";
                    paramList.Add(new OleDbParameter("@NSRSBH",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YBHWLW_FPBL))
                {
                    strSql += "[YBHWLW_FPBL] = @YBHWLW_FPBL,";
	                paramList.Add(new OleDbParameter("@YBHWLW_FPBL", entity.YBHWLW_FPBL));
                }
                else
                {
                    strSql += "[YBHWLW_FPBL] = @YBHWLW_FPBL,";
                    paramList.Add(new OleDbParameter("@YBHWLW_FPBL",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YBHWLW_FPSE))
                {
                    strSql += "[YBHWLW_FPSE] = @YBHWLW_FPSE,";
	                paramList.Add(new OleDbParameter("@YBHWLW_FPSE", entity.YBHWLW_FPSE));
                }
                else
                {
                    strSql += "[YBHWLW_FPSE] = @YBHWLW_FPSE,";
                    paramList.Add(new OleDbParameter("@YBHWLW_FPSE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YBHWLW_JZJTFPBL))
                {
                    strSql += "[YBHWLW_JZJTFPBL] = @YBHWLW_JZJTFPBL,";
	                paramList.Add(new OleDbParameter("@YBHWLW_JZJTFPBL", entity.YBHWLW_JZJTFPBL));
                }
                else
                {
                    strSql += "[YBHWLW_JZJTFPBL] = @YBHWLW_JZJTFPBL,";
                    paramList.Add(new OleDbParameter("@YBHWLW_JZJTFPBL",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YBHWLW_JZJTFPSE))
                {
                    strSql += "[YBHWLW_JZJTFPSE] = @YBHWLW_JZJTFPSE,";
	                paramList.Add(new OleDbParameter("@YBHWLW_JZJTFPSE", entity.YBHWLW_JZJTFPSE));
                }
                else
                {
                    strSql += "[YBHWLW_JZJTFPSE] = @YBHWLW_JZJTFPSE,";
                    paramList.Add(new OleDbParameter("@YBHWLW_JZJTFPSE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YBHWLW_JZJTXSSR))
                {
                    strSql += "[YBHWLW_JZJTXSSR] = @YBHWLW_JZJTXSSR,";
	                paramList.Add(new OleDbParameter("@YBHWLW_JZJTXSSR", entity.YBHWLW_JZJTXSSR));
                }
                else
                {
                    strSql += "[YBHWLW_JZJTXSSR] = @YBHWLW_JZJTXSSR,";
                    paramList.Add(new OleDbParameter("@YBHWLW_JZJTXSSR",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YBHWLW_XSSR))
                {
                    strSql += "[YBHWLW_XSSR] = @YBHWLW_XSSR,";
	                paramList.Add(new OleDbParameter("@YBHWLW_XSSR", entity.YBHWLW_XSSR));
                }
                else
                {
                    strSql += "[YBHWLW_XSSR] = @YBHWLW_XSSR,";
                    paramList.Add(new OleDbParameter("@YBHWLW_XSSR",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YSFW_FPBL))
                {
                    strSql += "[YSFW_FPBL] = @YSFW_FPBL,";
	                paramList.Add(new OleDbParameter("@YSFW_FPBL", entity.YSFW_FPBL));
                }
                else
                {
                    strSql += "[YSFW_FPBL] = @YSFW_FPBL,";
                    paramList.Add(new OleDbParameter("@YSFW_FPBL",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YSFW_FPSE))
                {
                    strSql += "[YSFW_FPSE] = @YSFW_FPSE,";
	                paramList.Add(new OleDbParameter("@YSFW_FPSE", entity.YSFW_FPSE));
                }
                else
                {
                    strSql += "[YSFW_FPSE] = @YSFW_FPSE,";
                    paramList.Add(new OleDbParameter("@YSFW_FPSE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YSFW_JXJTFPBL))
                {
                    strSql += "[YSFW_JXJTFPBL] = @YSFW_JXJTFPBL,";
	                paramList.Add(new OleDbParameter("@YSFW_JXJTFPBL", entity.YSFW_JXJTFPBL));
                }
                else
                {
                    strSql += "[YSFW_JXJTFPBL] = @YSFW_JXJTFPBL,";
                    paramList.Add(new OleDbParameter("@YSFW_JXJTFPBL",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YSFW_JXJTFPSE))
                {
                    strSql += "[YSFW_JXJTFPSE] = @YSFW_JXJTFPSE,";
	                paramList.Add(new OleDbParameter("@YSFW_JXJTFPSE", entity.YSFW_JXJTFPSE));
                }
                else
                {
                    strSql += "[YSFW_JXJTFPSE] = @YSFW_JXJTFPSE,";
                    paramList.Add(new OleDbParameter("@YSFW_JXJTFPSE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YSFW_JXJTXSSR))
                {
                    strSql += "[YSFW_JXJTXSSR] = @YSFW_JXJTXSSR,";
	                paramList.Add(new OleDbParameter("@YSFW_JXJTXSSR", entity.YSFW_JXJTXSSR));
                }
                else
                {
                    strSql += "[YSFW_JXJTXSSR] = @YSFW_JXJTXSSR,";
                    paramList.Add(new OleDbParameter("@YSFW_JXJTXSSR",DBNull.Value));
                }
                // YSFW_XSSR is the last assignment, so its trailing comma is the one removed
                // below.
                if (!string.IsNullOrEmpty(entity.YSFW_XSSR))
                {
                    strSql += "[YSFW_XSSR] = @YSFW_XSSR,";
	                paramList.Add(new OleDbParameter("@YSFW_XSSR", entity.YSFW_XSSR));
                }
                else
                {
                    strSql += "[YSFW_XSSR] = @YSFW_XSSR,";
                    paramList.Add(new OleDbParameter("@YSFW_XSSR",DBNull.Value));
                }

                // The set list always has 16 entries here, so there is always a trailing comma to
                // remove.
                strSql = strSql.Substring(0, strSql.Length - 1);
                // ZJ appears only in the where clause, so an update can never change a row's key.
                strSql += " where ZJ = @ZJ";
                // The key parameter is added last because its placeholder comes after all the set
                // placeholders in the text.
                paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                // If no row has the given ZJ, the statement simply matches nothing; no error is
                // raised here.
                int reslut = this.ExecuteCompilation(strSql, paramList, CommandType.Text);
                return reslut;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按照GUID删除实体表[UC_SB_YBNSR_ZZSHZNSQY_FZJGXX]的数据
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>返回int类型</returns>
        public int DeleteUC_SB_YBNSR_ZZSHZNSQY_FZJGXX(string deleteGUID)
        {
            try
            {
                // Deletes by the exact ZJ value, so at most the rows sharing that key are removed.
                string strSql = "delete from [UC_SB_YBNSR_ZZSHZNSQY_FZJGXX] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // The result is whatever ExecuteCompilation returns, passed back without any
                // check.
                int result = ExecuteCompilation(strSql, paramList, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes every row whose CZWDBH equals the argument exactly, unlike the substring match
        /// the search uses for this column.
        /// </summary>
        public int DeleteUC_SB_YBNSR_ZZSHZNSQY_FZJGXXByCZWDBH(string CZWDBH)
        {
            try
            {
                // The match is exact, so all rows with this CZWDBH go in one statement, whatever
                // their ZJ values.
                string strSql = "delete from [UC_SB_YBNSR_ZZSHZNSQY_FZJGXX] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                int result = ExecuteCompilation(strSql, paramList, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                // Exceptions from the delete reach the caller in the same way as in the other
                // methods.
                throw ex;
            }
        }
    }
}
