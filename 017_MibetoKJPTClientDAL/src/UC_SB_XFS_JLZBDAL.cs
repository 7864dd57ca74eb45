/*
 * Gives create, read, update and delete access to the UC_SB_XFS_JLZB table through the XFSBaseDAL
 * helpers ExecuteQuery and ExecuteCompilation, following the same shape as UC_SB_XFS_JLFB4DAL. SQL
 * text is assembled by concatenating fixed column names only, while every value travels as an
 * OleDbParameter added in placeholder order. Reads share the column map built in the constructor
 * and return null when no row matches; the filtered read sorts its rows by CZWDXH. Besides
 * deletion by the key ZJ, rows can be removed in bulk by CZWDBH.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Data.OracleClient;

using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 类名：UC_SB_XFS_JLZBDAL
    /// 创建时间：2014/9/24
    /// 时间：2016/8/12
    /// 描述：申报数据中心，消费税数据，该类提供针对申报数据中心的数据库访问，主要提供数据的增、删、改、查的方法
    /// </summary>
    public class UC_SB_XFS_JLZBDAL : XFSBaseDAL
    {
        /// <summary>
        /// 构建映射关系
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// 无参构造
        /// </summary>
        public UC_SB_XFS_JLZBDAL()
        {
            // One entry per column, each key equal to its value; the map is built once per
            // instance and handed unchanged to every ExecuteQuery call in this class.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BLSLS", "BLSLS");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("DZSL", "DZSL");
            entityMap.Add("XSE", "XSE");
            entityMap.Add("XSSL", "XSSL");
            entityMap.Add("YNSE", "YNSE");
            entityMap.Add("ZJ", "ZJ");
        }
        /// <summary>
        /// 根据ID查询实体
        /// </summary>
        /// <param name="queryGUID">对象主键编码</param>
        /// <returns>对象实体</returns>
        public UC_SB_XFS_JLZBEntity QueryUC_SB_XFS_JLZBByGUID(string queryGUID)
        {
            try
            {
                // Exact equality on ZJ; if ExecuteQuery returns more than one row, only the first
                // is kept.
                string sql = "select * from [UC_SB_XFS_JLZB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // A single positional parameter, so its name and order cannot disagree with the
                // placeholder.
                parameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_XFS_JLZBEntity> entityList = ExecuteQuery<UC_SB_XFS_JLZBEntity>(sql, parameterList, CommandType.Text, entityMap);
                // No match returns null, not an empty entity.
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }
                return null;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// 查询全部数据
        /// </summary>
        /// <returns>对象实体数据</returns>
        public List<UC_SB_XFS_JLZBEntity> QueryUC_SB_XFS_JLZBAll()
        {
            try
            {
                // Reads every row with no filter and no sort order.
                string sql = "select * from [UC_SB_XFS_JLZB]";
                List<UC_SB_XFS_JLZBEntity> entityList = ExecuteQuery<UC_SB_XFS_JLZBEntity>(sql, CommandType.Text, entityMap);
                // An empty table gives null rather than an empty list, so callers must test for
                // null before iterating.
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                return null;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// 筛选查询对象
        /// </summary>
        /// <param name="entity">实体参数</param>
        /// <returns>对象实体数据</returns>
        public List<UC_SB_XFS_JLZBEntity> ScreenUC_SB_XFS_JLZB(UC_SB_XFS_JLZBEntity entity)
        {
            try
            {
                // Each filter appends its condition and its parameter together, keeping the list
                // in the same order as the placeholders for positional OleDb binding.
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // The always-true 1=1 lets each filter below begin with and, whichever fields are
                // set.
                string sql = "select * from [UC_SB_XFS_JLZB] where 1=1";
                // Null or empty text fields are skipped; a set field is matched as a substring,
                // with the percent signs joined to the bound value in SQL.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BLSLS))
                {
                    sql += " and [BLSLS] like '%'+@BLSLS+'%'";
                    parameterList.Add(new OleDbParameter("@BLSLS", entity.BLSLS));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null and compared with equality, so it is the one
                // exact-match filter.
                if (entity.CZWDXH!=null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                // DZSL, XSE, XSSL and YNSE are also compared as text, so a filter of 12 matches
                // stored 12, 312 and 1205 alike.
                if (!string.IsNullOrEmpty(entity.DZSL))
                {
                    sql += " and [DZSL] like '%'+@DZSL+'%'";
                    parameterList.Add(new OleDbParameter("@DZSL", entity.DZSL));
                }
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    sql += " and [XSE] like '%'+@XSE+'%'";
                    parameterList.Add(new OleDbParameter("@XSE", entity.XSE));
                }
                if (!string.IsNullOrEmpty(entity.XSSL))
                {
                    sql += " and [XSSL] like '%'+@XSSL+'%'";
                    parameterList.Add(new OleDbParameter("@XSSL", entity.XSSL));
                }
                if (!string.IsNullOrEmpty(entity.YNSE))
                {
                    sql += " and [YNSE] like '%'+@YNSE+'%'";
                    parameterList.Add(new OleDbParameter("@YNSE", entity.YNSE));
                }
                // ZJ is substring-matched here, unlike the exact lookup by key, so a partial key
                // may return several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Appended only after every where condition, since order by has to follow them;
                // rows come back sorted by CZWDXH.
                sql += " order by CZWDXH";
                List<UC_SB_XFS_JLZBEntity> entityList = ExecuteQuery<UC_SB_XFS_JLZBEntity>(sql, parameterList, CommandType.Text, entityMap);
                // No matching row gives null, as in the other read methods.
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                return null;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="entity">对象实体</param>
        /// <returns>返回执行状态</returns>
        public int InsertUC_SB_XFS_JLZB(UC_SB_XFS_JLZBEntity entity)
        {
            try
            {
                // Column names and placeholders are built in two passes that test the same ten
                // fields in the same order; a field added to one pass must be added to the other
                // at the same position.
                string sql = "insert into [UC_SB_XFS_JLZB](";
                // A null or empty field is left out of the insert instead of being written as
                // DBNull.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BLSLS))
                {
                    sql += "[BLSLS],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                // CZWDXH is included whenever it is not null, with no empty-string check.
                if (entity.CZWDXH!=null)
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.DZSL))
                {
                    sql += "[DZSL],";
                }
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    sql += "[XSE],";
                }
                if (!string.IsNullOrEmpty(entity.XSSL))
                {
                    sql += "[XSSL],";
                }
                if (!string.IsNullOrEmpty(entity.YNSE))
                {
                    sql += "[YNSE],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Drops the comma after the last column. Example: with BLSLS and ZJ set,
                // [BLSLS],[ZJ], becomes [BLSLS],[ZJ]) values (.
                sql = sql.Substring(0, sql.Length - 1) + ") values (";
                // Parameters are added in the order their placeholders are appended below.
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BLSLS))
                {
                    sql += "@BLSLS,";
                    parameterList.Add(new OleDbParameter("@BLSLS", entity.BLSLS));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH!=null)
                {
                    sql += "@CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.DZSL))
                {
                    sql += "@DZSL,";
                    parameterList.Add(new OleDbParameter("@DZSL", entity.DZSL));
                }
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    sql += "@XSE,";
                    parameterList.Add(new OleDbParameter("@XSE", entity.XSE));
                }
                if (!string.IsNullOrEmpty(entity.XSSL))
                {
                    sql += "@XSSL,";
                    parameterList.Add(new OleDbParameter("@XSSL", entity.XSSL));
                }
                if (!string.IsNullOrEmpty(entity.YNSE))
                {
                    sql += "@YNSE,";
                    parameterList.Add(new OleDbParameter("@YNSE", entity.YNSE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Same trim on the value list: @BLSLS,@ZJ, becomes @BLSLS,@ZJ).
                sql = sql.Substring(0, sql.Length - 1) + ")";
                // The int from ExecuteCompilation is returned unchanged.
                return ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// 修改对象实体
        /// </summary>
        /// <param name="entity">对象实体</param>
        /// <returns>返回执行状态</returns>
        public int UpdateUC_SB_XFS_JLZB(UC_SB_XFS_JLZBEntity entity)
        {
            try
            {
                // All nine non-key columns are assigned on every call; a null or empty field
                // overwrites the stored value with DBNull, so a partly filled entity clears the
                // columns it leaves blank.
                string sql = "update [UC_SB_XFS_JLZB] set ";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // Both branches append the same assignment and differ only in binding the field's
                // text or DBNull.Value.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "BBXMBM = @BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "BBXMBM = @BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "BBXMMC = @BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "BBXMMC = @BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BLSLS))
                {
                    sql += "BLSLS = @BLSLS,";
                    parameterList.Add(new OleDbParameter("@BLSLS", entity.BLSLS));
                }
                else
                {
                    sql += "BLSLS = @BLSLS,";
                    parameterList.Add(new OleDbParameter("@BLSLS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "CZWDBH = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "CZWDBH = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is judged by a null test alone, so any non-null value is written as is.
                if (entity.CZWDXH!=null)
                {
                    sql += "CZWDXH = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "CZWDXH = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DZSL))
                {
                    sql += "DZSL = @DZSL,";
                    parameterList.Add(new OleDbParameter("@DZSL", entity.DZSL));
                }
                else
                {
                    sql += "DZSL = @DZSL,";
                    parameterList.Add(new OleDbParameter("@DZSL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    sql += "XSE = @XSE,";
                    parameterList.Add(new OleDbParameter("@XSE", entity.XSE));
                }
                else
                {
                    sql += "XSE = @XSE,";
                    parameterList.Add(new OleDbParameter("@XSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XSSL))
                {
                    sql += "XSSL = @XSSL,";
                    parameterList.Add(new OleDbParameter("@XSSL", entity.XSSL));
                }
                else
                {
                    sql += "XSSL = @XSSL,";
                    parameterList.Add(new OleDbParameter("@XSSL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YNSE))
                {
                    sql += "YNSE = @YNSE,";
                    parameterList.Add(new OleDbParameter("@YNSE", entity.YNSE));
                }
                else
                {
                    sql += "YNSE = @YNSE,";
                    parameterList.Add(new OleDbParameter("@YNSE", DBNull.Value));
                }
                // ZJ is never assigned, so the key stays fixed; the comma after YNSE = @YNSE is
                // cut before the where clause is added.
                sql = sql.Substring(0, sql.Length - 1) + " where ZJ = @ZJ";
                // The key parameter is added last because its placeholder is last in the text,
                // keeping positional binding aligned.
                parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// 根据全键删除对象实体
        /// </summary>
        /// <param name="deleteGUID">对象编码</param>
        /// <returns>返回执行状态</returns>
        public int DeleteUC_SB_XFS_JLZB(string deleteGUID)
        {
            try
            {
                // Deletes by exact equality on ZJ with no existence check first; the int from
                // ExecuteCompilation is passed back.
                string sql = "delete from [UC_SB_XFS_JLZB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// 根据信息点编号删除
        /// </summary>
        /// <param name="CZWDBH">信息点编号</param>
        /// <returns></returns>
        public int DeleteUC_SB_XFS_JLZBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose CZWDBH equals the argument, which may be many rows or
                // none; matching is exact, unlike the substring filter on CZWDBH in
                // ScreenUC_SB_XFS_JLZB.
                string sql = "delete from [UC_SB_XFS_JLZB] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // The one placeholder and one parameter keep positional binding trivially aligned.
                parameterList.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception err)
            {
                throw err;
            }
        }
    }
}
