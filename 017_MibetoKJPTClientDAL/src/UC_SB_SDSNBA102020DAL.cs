/*
 * Reads and writes rows of the UC_SB_SDSNBA102020 table by building SQL text plus a matching
 * OleDbParameter list and handing both to ExecuteQuery or ExecuteCompilation from SDSNBBaseDAL.
 * Every read passes entityMap, which the constructor fills with ten column names each paired with
 * itself. Reads return null instead of an empty list when no row comes back, so callers must test
 * for null. Insert leaves out empty fields and Update writes empty fields as NULL. ZJ is the key
 * that single-row lookup, update and delete match exactly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using System.Data.SQLite;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Each instance keeps only entityMap between calls; every method builds its own SQL string and
    /// parameter list, so calls share nothing else.
    /// </summary>
    public class UC_SB_SDSNBA102020DAL:SDSNBBaseDAL
    {
        /// <summary>
        /// 实体对象映射关系
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Adds one entry per column the queries and writes name. Dictionary.Add throws
        /// ArgumentException on a repeated key, so a new column needs exactly one entry here.
        /// </summary>
        public UC_SB_SDSNBA102020DAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JE", "JE");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询单条记录
        /// </summary>
        /// <param name="queryGUID">查询条件GUID</param>
        /// <returns>返回查询信息<see cref="UC_SB_SDSNBA102020Entity"/></returns>
        /// <remarks>
        /// <para>查询UC_SB_SDSNBA102020表</para>
        /// </remarks>
        public UC_SB_SDSNBA102020Entity QueryUC_SB_SDSNBA102020ByGUID(string queryGUID)
        {
            // Matches ZJ with = rather than the like used in Screen. If several rows share the
            // value, only ret[0] is returned, and no match gives null rather than an empty entity.
            try
            {
                // The GUID goes in as a parameter, not spliced into the text, so its content
                // cannot change the statement.
                string strSql = "select * from [UC_SB_SDSNBA102020] where [ZJ] = @QueryGUID";
                List<OleDbParameter> Parameter = new List<OleDbParameter>();
                Parameter.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_SDSNBA102020Entity> ret = this.ExecuteQuery<UC_SB_SDSNBA102020Entity>(strSql, Parameter, CommandType.Text, entityMap);
                if (ret.Count > 0)
                {
                    return ret[0];
                }
                return null;
            }
            catch (Exception e)
            {
                // Rethrows whatever the base query raised, so callers get the exception and never
                // a null from a failed query.
                throw e;
            }
        }

        /// <summary>
        /// 查询表中所有记录
        /// </summary>
        /// <returns>返回查询信息<see cref="UC_SB_SDSNBA102020Entity"/></returns>
        /// <remarks>
        /// <para>查询UC_SB_SDSNBA102020表</para>
        /// </remarks>
        public List<UC_SB_SDSNBA102020Entity> QueryUC_SB_SDSNBA102020All()
        {
            // Reads the whole table with no order by, so row order is whatever the database
            // returns. An empty table yields null, not an empty list.
            try
            {
                string strSql = "select * from [UC_SB_SDSNBA102020]";

                List<UC_SB_SDSNBA102020Entity> ret = this.ExecuteQuery<UC_SB_SDSNBA102020Entity>(strSql, CommandType.Text, entityMap);
                if (ret.Count > 0)
                {
                    return ret;
                }
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 据条件查询
        /// </summary>
        /// <param name="entity">查询条件Entity</param>
        /// <returns>返回查询信息<see cref="UC_SB_SDSNBA102020Entity"/></returns>
        /// <remarks>
        /// <para>查询UC_SB_SDSNBA102020表</para>
        /// </remarks>
        public List<UC_SB_SDSNBA102020Entity> ScreenUC_SB_SDSNBA102020(UC_SB_SDSNBA102020Entity entity)
        {
            // Builds the filter from the entity's set fields, each ANDed onto the always-true
            // where 1=1 so every clause can begin with " and". String fields use like with % on
            // both sides, a substring match: BBXMMC set to "ab" adds " and [BBXMMC] like
            // '%'+@BBXMMC+'%'" and keeps rows whose BBXMMC contains ab. A null entity throws
            // NullReferenceException on the first field read.
            try
            {
                List<OleDbParameter> QueryConditions = new List<OleDbParameter>();
                string strSql = "select * from [UC_SB_SDSNBA102020] where 1=1";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    QueryConditions.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    QueryConditions.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    QueryConditions.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null instead of with IsNullOrEmpty and compared with =,
                // so it filters on one exact value rather than a substring.
                if (entity.CZWDXH != null)
                {
                    strSql += " and [CZWDXH] = @CZWDXH";
                    QueryConditions.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += " and [GXR] like '%'+@GXR+'%'";
                    QueryConditions.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    QueryConditions.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += " and [HC] like '%'+@HC+'%'";
                    QueryConditions.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    strSql += " and [JE] like '%'+@JE+'%'";
                    QueryConditions.Add(new OleDbParameter("@JE", entity.JE));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strSql += " and [XM] like '%'+@XM+'%'";
                    QueryConditions.Add(new OleDbParameter("@XM", entity.XM));
                }
                // ZJ is matched with like here, so a partial key can return several rows, unlike
                // the exact lookup in QueryUC_SB_SDSNBA102020ByGUID.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and [ZJ] like '%'+@ZJ+'%'";
                    QueryConditions.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Appended after every filter so the order by follows the where clause. With no
                // field set, the result is the whole table sorted by CZWDXH.
                strSql += " order by [CZWDXH]";

                List<UC_SB_SDSNBA102020Entity> ret = this.ExecuteQuery<UC_SB_SDSNBA102020Entity>(strSql, QueryConditions, CommandType.Text, entityMap);
                // No matching row gives null, not an empty list.
                if (ret.Count > 0)
                {
                    return ret;
                }

                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 新增UC_SB_SDSNBA102020表数据
        /// </summary>
        /// <param name="entity">待新增的实体</param>
        /// <returns>返回受影响记录数</returns>
        /// <remarks>
        /// <para>向UC_SB_SDSNBA102020表中插入数据</para>   
        /// </remarks>
        public int InsertUC_SB_SDSNBA102020(UC_SB_SDSNBA102020Entity entity)
        {
            // Lists only the columns whose values are set, so empty strings and a null CZWDXH are
            // left out of the statement. Example: with only BBXMBM and ZJ set, the text becomes
            // "insert into [UC_SB_SDSNBA102020]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)".
            try
            {
                string strSql = "insert into [UC_SB_SDSNBA102020](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    strSql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    strSql += "[JE],";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strSql += "[XM],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "[ZJ],";
                }
                // Cuts the comma left after the last column name before the column list is closed.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";
                // The values part repeats the same tests in the same order as the column list.
                // That keeps each placeholder in line with its column and adds each parameter in
                // placeholder order, so a change to one list must be made the same way in the
                // other.
                List<OleDbParameter> Parameter = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "@BBXMBM,";
                    Parameter.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "@BBXMMC,";
                    Parameter.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "@CZWDBH,";
                    Parameter.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    strSql += "@CZWDXH,";
                    Parameter.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "@GXR,";
                    Parameter.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "@GXSJ,";
                    Parameter.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += "@HC,";
                    Parameter.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    strSql += "@JE,";
                    Parameter.Add(new OleDbParameter("@JE", entity.JE));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strSql += "@XM,";
                    Parameter.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "@ZJ,";
                    Parameter.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Cuts the comma left after the last placeholder before the values list is closed.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";

                // Returns the count that ExecuteCompilation reports for the insert.
                int ret = ExecuteCompilation(strSql, Parameter, CommandType.Text);
                return ret;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据GUID更新UC_SB_SDSNBA102020表数据
        /// </summary>
        /// <param name="entity">待更新的实体</param>
        /// <returns>返回受影响记录数</returns>
        /// <remarks>
        /// <para>根据GUID更新UC_SB_SDSNBA102020表数据</para>   
        /// </remarks>
        public int UpdateUC_SB_SDSNBA102020(UC_SB_SDSNBA102020Entity entity)
        {
            // Writes all nine non-key columns on every call. A set field is sent as it is, and an
            // empty string or null field is sent as DBNull.Value, so a field left empty clears
            // that column instead of keeping its stored value. Example: an entity with only XM set
            // produces nine assignments, eight of them NULL.
            try
            {
                string strSql = "update [UC_SB_SDSNBA102020] set ";
                List<OleDbParameter> Parameter = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql = strSql + "[BBXMBM] = @BBXMBM,";
                    Parameter.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    strSql = strSql + "[BBXMBM] = @BBXMBM,";
                    // DBNull.Value is the ADO.NET value for SQL NULL, which is what clears the
                    // column here.
                    Parameter.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql = strSql + "[BBXMMC] = @BBXMMC,";
                    Parameter.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    strSql = strSql + "[BBXMMC] = @BBXMMC,";
                    Parameter.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql = strSql + "[CZWDBH] = @CZWDBH,";
                    Parameter.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql = strSql + "[CZWDBH] = @CZWDBH,";
                    Parameter.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    strSql = strSql + "[CZWDXH] = @CZWDXH,";
                    Parameter.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSql = strSql + "[CZWDXH] = @CZWDXH,";
                    Parameter.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql = strSql + "[GXR] = @GXR,";
                    Parameter.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    strSql = strSql + "[GXR] = @GXR,";
                    Parameter.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql = strSql + "[GXSJ] = @GXSJ,";
                    Parameter.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    strSql = strSql + "[GXSJ] = @GXSJ,";
                    Parameter.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql = strSql + "[HC] = @HC,";
                    Parameter.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    strSql = strSql + "[HC] = @HC,";
                    Parameter.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    strSql = strSql + "[JE] = @JE,";
                    Parameter.Add(new OleDbParameter("@JE", entity.JE));
                }
                else
                {
                    strSql = strSql + "[JE] = @JE,";
                    Parameter.Add(new OleDbParameter("@JE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strSql = strSql + "[XM] = @XM,";
                    Parameter.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    strSql = strSql + "[XM] = @XM,";
                    Parameter.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                // Removes the comma after the last assignment, "[XM] = @XM,", before the where
                // clause is added.
                strSql = strSql.Substring(0, strSql.Length - 1);
                // ZJ is never in the set list, so the key itself cannot change. Its parameter is
                // added last, matching its placeholder's position after the nine set placeholders.
                strSql = strSql + " where ZJ = @ZJ";
                Parameter.Add(new OleDbParameter("@ZJ", entity.ZJ));

                // Returns the affected-row count from ExecuteCompilation.
                int ret = ExecuteCompilation(strSql, Parameter, CommandType.Text);
                return ret;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据GUID删除UC_SB_SDSNBA102020表对应记录
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>返回受影响记录数</returns>
        /// <remarks>
        /// <para>根据GUID删除对应记录</para>
        /// </remarks>
        public int DeleteUC_SB_SDSNBA102020(string deleteGUID)
        {
            // Deletes by exact ZJ match and returns the count ExecuteCompilation reports.
            try
            {
                string strSql = "delete from [UC_SB_SDSNBA102020] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> Parameter = new List<OleDbParameter>();
                Parameter.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                int ret = ExecuteCompilation(strSql, Parameter, CommandType.Text);
                return ret;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除数据
        /// </summary>
        /// <param name="CZWDBH">删除条件</param>
        /// <returns>返回受影响记录数</returns>
        /// <remarks>
        /// <para>根据CZWDBH删除对应记录</para>
        /// </remarks>
        public int DeleteUC_SB_SDSNBA102020ByCZWDBH(string CZWDBH)
        {
            // Deletes every row whose CZWDBH equals the argument exactly, so one call can remove
            // several rows. The return is the count reported for all of them.
            try
            {
                string strSql = "delete from [UC_SB_SDSNBA102020] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> Parameter = new List<OleDbParameter>();
                Parameter.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                int ret = ExecuteCompilation(strSql, Parameter, CommandType.Text);
                return ret;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

    }
}
