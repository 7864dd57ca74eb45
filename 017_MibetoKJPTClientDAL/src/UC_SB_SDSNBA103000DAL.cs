/*
 * Gives the UC_SB_SDSNBA103000 table lookup by key, full read, filtered read, insert, update and
 * two kinds of delete, each built as SQL text with OleDbParameter values. Reads go through the
 * inherited ExecuteQuery with entityMap, and writes go through the inherited ExecuteCompilation.
 * The constructor must fill entityMap before any read, since every read passes it. Empty results
 * come back as null rather than an empty list. ZJ identifies one row for lookup, update and
 * delete, while CZWDBH can select many rows for removal.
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
    /// Apart from entityMap, no field is kept; each method builds its own statement text and
    /// parameter list per call.
    /// </summary>
    public class UC_SB_SDSNBA103000DAL:SDSNBBaseDAL
    {
        /// <summary>
        /// 实体对象映射关系
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Registers ten column names, each mapped to itself. Because Dictionary.Add throws
        /// ArgumentException on a key already present, each column must appear here once.
        /// </summary>
        public UC_SB_SDSNBA103000DAL()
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
        /// <returns>返回查询信息<see cref="UC_SB_SDSNBA103000Entity"/></returns>
        /// <remarks>
        /// <para>查询UC_SB_SDSNBA103000表</para>
        /// </remarks>
        public UC_SB_SDSNBA103000Entity QueryUC_SB_SDSNBA103000ByGUID(string queryGUID)
        {
            // Compares ZJ with =, so at most one key value is matched. Only the first returned row
            // is used, and when none comes back the method returns null.
            try
            {
                // The key is bound through @QueryGUID rather than concatenated into the text, so
                // its content cannot alter the statement.
                string strSql = "select * from [UC_SB_SDSNBA103000] where [ZJ] = @QueryGUID";
                List<OleDbParameter> Parameter = new List<OleDbParameter>();
                Parameter.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_SDSNBA103000Entity> ret = this.ExecuteQuery<UC_SB_SDSNBA103000Entity>(strSql, Parameter, CommandType.Text, entityMap);
                if (ret.Count > 0)
                {
                    return ret[0];
                }
                return null;
            }
            catch (Exception e)
            {
                // Passes any exception from the base query on to the caller; a failed query never
                // turns into a null return.
                throw e;
            }
        }

        /// <summary>
        /// 查询表中所有记录
        /// </summary>
        /// <returns>返回查询信息<see cref="UC_SB_SDSNBA103000Entity"/></returns>
        /// <remarks>
        /// <para>查询UC_SB_SDSNBA103000表</para>
        /// </remarks>
        public List<UC_SB_SDSNBA103000Entity> QueryUC_SB_SDSNBA103000All()
        {
            // Selects every row without an order by, so the order is left to the database. An
            // empty table comes back as null.
            try
            {
                string strSql = "select * from [UC_SB_SDSNBA103000]";

                List<UC_SB_SDSNBA103000Entity> ret = this.ExecuteQuery<UC_SB_SDSNBA103000Entity>(strSql, CommandType.Text, entityMap);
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
        /// <returns>返回查询信息<see cref="UC_SB_SDSNBA103000Entity"/></returns>
        /// <remarks>
        /// <para>查询UC_SB_SDSNBA103000表</para>
        /// </remarks>
        public List<UC_SB_SDSNBA103000Entity> ScreenUC_SB_SDSNBA103000(UC_SB_SDSNBA103000Entity entity)
        {
            // Starts from where 1=1 so each set field can append its own " and" clause without
            // tracking whether it is the first. Text fields become like '%'+@X+'%', which keeps
            // rows containing the value: GXR set to "li" keeps rows whose GXR holds li anywhere.
            // Fields that are null or empty add nothing. A null entity fails with
            // NullReferenceException at the first property read.
            try
            {
                List<OleDbParameter> QueryConditions = new List<OleDbParameter>();
                string strSql = "select * from [UC_SB_SDSNBA103000] where 1=1";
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
                // CZWDXH is the one field checked with != null and matched with =, so it selects
                // an exact value, not a substring.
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
                // ZJ is a like match here, so part of a key can return many rows, unlike
                // QueryUC_SB_SDSNBA103000ByGUID.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and [ZJ] like '%'+@ZJ+'%'";
                    QueryConditions.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Added after the filters because order by must follow the where clause. An entity
                // with nothing set returns the whole table ordered by CZWDXH.
                strSql += " order by [CZWDXH]";

                List<UC_SB_SDSNBA103000Entity> ret = this.ExecuteQuery<UC_SB_SDSNBA103000Entity>(strSql, QueryConditions, CommandType.Text, entityMap);
                // An empty result is returned as null, not as an empty list.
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
        /// 新增UC_SB_SDSNBA103000表数据
        /// </summary>
        /// <param name="entity">待新增的实体</param>
        /// <returns>返回受影响记录数</returns>
        /// <remarks>
        /// <para>向UC_SB_SDSNBA103000表中插入数据</para>   
        /// </remarks>
        public int InsertUC_SB_SDSNBA103000(UC_SB_SDSNBA103000Entity entity)
        {
            // Only fields with a value become columns: empty strings and a null CZWDXH are
            // skipped. Example: with only HC and JE set, the statement is "insert into
            // [UC_SB_SDSNBA103000]([HC],[JE]) values (@HC,@JE)".
            try
            {
                string strSql = "insert into [UC_SB_SDSNBA103000](";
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
                // Removes the trailing comma after the final column name.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";
                // The placeholders and parameters below follow the same conditions and order as
                // the column names above. This keeps column, placeholder and parameter in step, so
                // any change must be mirrored in both blocks.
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
                // Removes the trailing comma after the final placeholder.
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
        /// 根据GUID更新UC_SB_SDSNBA103000表数据
        /// </summary>
        /// <param name="entity">待更新的实体</param>
        /// <returns>返回受影响记录数</returns>
        /// <remarks>
        /// <para>根据GUID更新UC_SB_SDSNBA103000表数据</para>   
        /// </remarks>
        public int UpdateUC_SB_SDSNBA103000(UC_SB_SDSNBA103000Entity entity)
        {
            // Every call assigns all nine non-key columns. Set fields go in unchanged, and null or
            // empty ones are bound to DBNull.Value, so an entity with only BBXMMC filled leaves
            // the other eight columns NULL rather than untouched.
            try
            {
                string strSql = "update [UC_SB_SDSNBA103000] set ";
                List<OleDbParameter> Parameter = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql = strSql + "[BBXMBM] = @BBXMBM,";
                    Parameter.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    strSql = strSql + "[BBXMBM] = @BBXMBM,";
                    // DBNull.Value is how ADO.NET expresses SQL NULL, so an empty field clears its
                    // column.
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
                // Strips the comma after "[XM] = @XM," so the set list ends cleanly before the
                // where clause.
                strSql = strSql.Substring(0, strSql.Length - 1);
                // ZJ only selects the row and is never assigned. Its parameter goes last, matching
                // its placeholder after the nine set placeholders.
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
        /// 根据GUID删除UC_SB_SDSNBA103000表对应记录
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>返回受影响记录数</returns>
        /// <remarks>
        /// <para>根据GUID删除对应记录</para>
        /// </remarks>
        public int DeleteUC_SB_SDSNBA103000(string deleteGUID)
        {
            // Removes the row whose ZJ equals the argument exactly and returns the count
            // ExecuteCompilation reports.
            try
            {
                string strSql = "delete from [UC_SB_SDSNBA103000] where [ZJ] = @DeleteGUID";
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
        public int DeleteUC_SB_SDSNBA103000ByCZWDBH(string CZWDBH)
        {
            // Matches CZWDBH with =, so every row carrying that value is deleted in one statement.
            // The count returned covers all of them.
            try
            {
                string strSql = "delete from [UC_SB_SDSNBA103000] where [CZWDBH] = @CZWDBH";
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
