/*
 * Reads and writes rows of the UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1 table through the OLE DB helpers
 * inherited from VATBaseDAL, building SQL text and a matching parameter list in each method. Reads
 * go through ExecuteQuery with the shared entityMap, which pairs entity properties with columns.
 * Writes go through ExecuteCompilation, whose int result each method passes back. ZJ acts as the
 * row key for single-row lookup, update and delete, while CZWDBH is used to delete a whole group
 * of rows. No state is kept between calls apart from entityMap, which is filled once in the
 * constructor and only read afterwards.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;

using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Each public method builds one SQL statement per call, so an instance can be reused for any
    /// number of calls in any order.
    /// </summary>
    public class UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1DAL : VATBaseDAL
    {
        //实体与数据库映射关系
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills entityMap with fourteen pairs whose key and value are the same name, one per table
        /// column, so a property maps to the column of the same name; a new column needs a pair
        /// here as well as the matching blocks in each method below.
        /// </summary>
        public UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1DAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CBSE", "CBSE");
            entityMap.Add("CBXSE", "CBXSE");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("SYSL", "SYSL");
            entityMap.Add("XSE", "XSE");
            entityMap.Add("YDK", "YDK");
            entityMap.Add("YJSE", "YJSE");
            entityMap.Add("YZL", "YZL");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZSXM", "ZSXM");
        }

        #region 增删改查方法

        /// <summary>
        /// 按照查询的GUID查询实体
        /// </summary>
        /// <param name="queryGUID">查询实体的GUID</param>
        /// <returns>查询到的实体</returns>
        public UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity QueryUC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1ByGUID(string queryGUID)
        {
            try
            {
                // The GUID is compared only against the ZJ column, so this finds at most the rows
                // whose key equals it exactly.
                string sql = "select * from [UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@QueryGUID", queryGUID));

                // Rows come back as entities mapped through entityMap; if several rows share the
                // same ZJ, only the first one the query returns is used.
                List<UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity> entities = ExecuteQuery<UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity>(sql, parms, CommandType.Text, entityMap);
                if (entities.Count > 0)
                {
                    return entities[0];
                }
                else
                {
                    // A missing key gives null rather than an exception, so callers must check the
                    // result before using it.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部表
        /// </summary>
        /// <returns>查询到的实体集合</returns>
        public List<UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity> QueryUC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1All()
        {
            try
            {
                // No WHERE clause and no parameters, so this returns the whole table in whatever
                // order the database gives.
                string sql = "select * from [UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1]";

                // This overload of ExecuteQuery takes no parameter list because the statement has
                // no placeholders.
                List<UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity> entities = ExecuteQuery<UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity>(sql, CommandType.Text, entityMap);
                if (entities.Count > 0)
                {
                    return entities;
                }
                else
                {
                    // An empty table yields null rather than an empty list, so callers must test
                    // for null before looping over the result.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按照条件查询数据
        /// </summary>
        /// <param name="entity">查询条件实体</param>
        /// <returns></returns>
        public List<UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity> ScreenUC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1(UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity entity)
        {
            try
            {

                List<OleDbParameter> parms = new List<OleDbParameter>();
                // The constant "1=1" condition lets every filter below be appended as " and ..."
                // without tracking whether it is the first; with no filters set the query returns
                // every row.
                string sql = "select * from [UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1] where 1=1";

                // Each string filter is used only when it is neither null nor empty, so an empty
                // property means no restriction on that column rather than matching empty values.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The value is wrapped in '%' wildcards on the database side, so this is a
                    // substring match: BBXMBM "01" matches "0101" and "A01"; '%' or '_' inside the
                    // value also act as wildcards under LIKE.
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += " and [BZ] like '%'+@BZ+'%'";
                    parms.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CBSE))
                {
                    sql += " and [CBSE] like '%'+@CBSE+'%'";
                    parms.Add(new OleDbParameter("@CBSE", entity.CBSE));
                }
                if (!string.IsNullOrEmpty(entity.CBXSE))
                {
                    sql += " and [CBXSE] like '%'+@CBXSE+'%'";
                    parms.Add(new OleDbParameter("@CBXSE", entity.CBXSE));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null instead of IsNullOrEmpty and matched with '=', so
                // it is the one filter that needs an exact value rather than a substring.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.SYSL))
                {
                    sql += " and [SYSL] like '%'+@SYSL+'%'";
                    parms.Add(new OleDbParameter("@SYSL", entity.SYSL));
                }
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    sql += " and [XSE] like '%'+@XSE+'%'";
                    parms.Add(new OleDbParameter("@XSE", entity.XSE));
                }
                if (!string.IsNullOrEmpty(entity.YDK))
                {
                    sql += " and [YDK] like '%'+@YDK+'%'";
                    parms.Add(new OleDbParameter("@YDK", entity.YDK));
                }
                if (!string.IsNullOrEmpty(entity.YJSE))
                {
                    sql += " and [YJSE] like '%'+@YJSE+'%'";
                    parms.Add(new OleDbParameter("@YJSE", entity.YJSE));
                }
                if (!string.IsNullOrEmpty(entity.YZL))
                {
                    sql += " and [YZL] like '%'+@YZL+'%'";
                    parms.Add(new OleDbParameter("@YZL", entity.YZL));
                }
                // Unlike the GUID lookup above, ZJ here is matched with LIKE, so a partial key can
                // return several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZSXM))
                {
                    sql += " and [ZSXM] like '%'+@ZSXM+'%'";
                    parms.Add(new OleDbParameter("@ZSXM", entity.ZSXM));
                }

                // OLE DB binds parameters by position, so the list must stay in the same order as
                // the placeholders appended to the SQL; each block adds its fragment and its
                // parameter together to keep them aligned.
                List<UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity> entities = ExecuteQuery<UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity>(sql, parms, CommandType.Text, entityMap);
                if (entities.Count > 0)
                {
                    return entities;
                }
                else
                {
                    // As with the full query, no match yields null rather than an empty list.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 新增实体方法
        /// </summary>
        /// <param name="entity">需要插入的实体</param>
        /// <returns>返回操作的行数</returns>
        public int InsertUC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1(UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity entity)
        {
            try
            {
                // The INSERT is built in two passes over the same conditions, first the column
                // list and then the value list, so a column appears only when its value is set and
                // both lists stay the same length.
                string sql = "insert into [UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "[BZ],";
                }
                if (!string.IsNullOrEmpty(entity.CBSE))
                {
                    sql += "[CBSE],";
                }
                if (!string.IsNullOrEmpty(entity.CBXSE))
                {
                    sql += "[CBXSE],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                // CZWDXH is included whenever it is not null, the same test used in every other
                // method here.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.SYSL))
                {
                    sql += "[SYSL],";
                }
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    sql += "[XSE],";
                }
                if (!string.IsNullOrEmpty(entity.YDK))
                {
                    sql += "[YDK],";
                }
                if (!string.IsNullOrEmpty(entity.YJSE))
                {
                    sql += "[YJSE],";
                }
                if (!string.IsNullOrEmpty(entity.YZL))
                {
                    sql += "[YZL],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZSXM))
                {
                    sql += "[ZSXM],";
                }
                // Every appended column ends with a comma, so the last character is cut off before
                // closing the list; for example with only BZ and ZJ set the text becomes "insert
                // into [UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1]([BZ],[ZJ]".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // The conditions below must match the column pass exactly and in the same order,
                // or a value would land in the wrong column when the parameters are bound by
                // position.
                List<OleDbParameter> parms = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "@BZ,";
                    parms.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CBSE))
                {
                    sql += "@CBSE,";
                    parms.Add(new OleDbParameter("@CBSE", entity.CBSE));
                }
                if (!string.IsNullOrEmpty(entity.CBXSE))
                {
                    sql += "@CBXSE,";
                    parms.Add(new OleDbParameter("@CBXSE", entity.CBXSE));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.SYSL))
                {
                    sql += "@SYSL,";
                    parms.Add(new OleDbParameter("@SYSL", entity.SYSL));
                }
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    sql += "@XSE,";
                    parms.Add(new OleDbParameter("@XSE", entity.XSE));
                }
                if (!string.IsNullOrEmpty(entity.YDK))
                {
                    sql += "@YDK,";
                    parms.Add(new OleDbParameter("@YDK", entity.YDK));
                }
                if (!string.IsNullOrEmpty(entity.YJSE))
                {
                    sql += "@YJSE,";
                    parms.Add(new OleDbParameter("@YJSE", entity.YJSE));
                }
                if (!string.IsNullOrEmpty(entity.YZL))
                {
                    sql += "@YZL,";
                    parms.Add(new OleDbParameter("@YZL", entity.YZL));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZSXM))
                {
                    sql += "@ZSXM,";
                    parms.Add(new OleDbParameter("@ZSXM", entity.ZSXM));
                }
                // The same trailing-comma trim as for the column list; the BZ and ZJ example ends
                // as "... values (@BZ,@ZJ)".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // Columns left out of the statement take whatever the table gives them by default,
                // since no value is sent for them.
                return ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改实体方法
        /// </summary>
        /// <param name="entity">需要修改的实体</param>
        /// <returns>返回操作的行数</returns>
        public int UpdateUC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1(UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity entity)
        {
            try
            {
                // Unlike the insert, every column except ZJ is written on each update, so the
                // entity must carry all current values, not just the changed ones.
                string sql = "update [UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1] set ";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // A null or empty property is sent as DBNull, which sets the column to NULL;
                    // an empty string is therefore stored as NULL, not as "".
                    sql += "[BBXMBM] = @BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "[BZ] = @BZ,";
                    parms.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    sql += "[BZ] = @BZ,";
                    parms.Add(new OleDbParameter("@BZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CBSE))
                {
                    sql += "[CBSE] = @CBSE,";
                    parms.Add(new OleDbParameter("@CBSE", entity.CBSE));
                }
                else
                {
                    sql += "[CBSE] = @CBSE,";
                    parms.Add(new OleDbParameter("@CBSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CBXSE))
                {
                    sql += "[CBXSE] = @CBXSE,";
                    parms.Add(new OleDbParameter("@CBXSE", entity.CBXSE));
                }
                else
                {
                    sql += "[CBXSE] = @CBXSE,";
                    parms.Add(new OleDbParameter("@CBXSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    // Both branches append the same SET fragment and differ only in the value
                    // bound, so the number of placeholders is fixed at thirteen.
                    parms.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SYSL))
                {
                    sql += "[SYSL] = @SYSL,";
                    parms.Add(new OleDbParameter("@SYSL", entity.SYSL));
                }
                else
                {
                    sql += "[SYSL] = @SYSL,";
                    parms.Add(new OleDbParameter("@SYSL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    sql += "[XSE] = @XSE,";
                    parms.Add(new OleDbParameter("@XSE", entity.XSE));
                }
                else
                {
                    sql += "[XSE] = @XSE,";
                    parms.Add(new OleDbParameter("@XSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YDK))
                {
                    sql += "[YDK] = @YDK,";
                    parms.Add(new OleDbParameter("@YDK", entity.YDK));
                }
                else
                {
                    sql += "[YDK] = @YDK,";
                    parms.Add(new OleDbParameter("@YDK", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YJSE))
                {
                    sql += "[YJSE] = @YJSE,";
                    parms.Add(new OleDbParameter("@YJSE", entity.YJSE));
                }
                else
                {
                    sql += "[YJSE] = @YJSE,";
                    parms.Add(new OleDbParameter("@YJSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YZL))
                {
                    sql += "[YZL] = @YZL,";
                    parms.Add(new OleDbParameter("@YZL", entity.YZL));
                }
                else
                {
                    sql += "[YZL] = @YZL,";
                    parms.Add(new OleDbParameter("@YZL", DBNull.Value));
                }
                // ZJ is left out of the SET list because it is the key used in the WHERE clause,
                // so an update never changes it.
                if (!string.IsNullOrEmpty(entity.ZSXM))
                {
                    sql += "[ZSXM] = @ZSXM,";
                    parms.Add(new OleDbParameter("@ZSXM", entity.ZSXM));
                }
                else
                {
                    sql += "[ZSXM] = @ZSXM,";
                    parms.Add(new OleDbParameter("@ZSXM", DBNull.Value));
                }
                // The final SET fragment always ends with a comma, because every column is
                // appended in one branch or the other, so removing one character is always correct
                // here.
                sql = sql.Substring(0, sql.Length - 1);
                sql += " where ZJ = @ZJ";
                // The @ZJ parameter is added last because its placeholder comes last in the text,
                // giving thirteen SET parameters followed by one key parameter, fourteen in all.
                parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // A result of zero means no row had that ZJ, since the WHERE clause matched
                // nothing.
                return ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按照删除的GUID删除实体
        /// </summary>
        /// <param name="deleteGUID">需要删除的实体的GUID</param>
        /// <returns>返回操作的行数</returns>
        public int DeleteUC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1(string deleteGUID)
        {
            try
            {
                // Deletes by exact ZJ match, so normally at most one row is removed.
                string sql = "delete from [UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按照CZWDBH删除实体
        /// </summary>
        /// <param name="CZWDBH">需要删除的实体的CZWDBH</param>
        /// <returns>返回操作的行数</returns>
        public int DeleteUC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1CZWDBH(string CZWDBH)
        {
            try
            {
                // CZWDBH is not the key, so this removes every row sharing that value, and the
                // returned count may be larger than one.
                string sql = "delete from [UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

    }
}
