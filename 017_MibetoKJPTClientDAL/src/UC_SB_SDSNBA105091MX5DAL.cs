/*
 * Reads and writes rows of the UC_SB_SDSNBA105091MX5 table over OLE DB, using the execution
 * helpers inherited from SDSNBBaseDAL. Every method builds SQL text with @-placeholders and a
 * matching OleDbParameter list. It then passes both to ExecuteQuery for selects, or to
 * ExecuteCompilation for insert, update and delete. The only state kept between calls is
 * entityMap, which the constructor fills once and which is passed to each ExecuteQuery call. The
 * ZJ column acts as the row key: the lookup by GUID, the update and one of the deletes all match
 * on it. The select methods return null rather than an empty list when nothing matches.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Keeps no connection or command of its own; every statement runs through ExecuteQuery or
    /// ExecuteCompilation from SDSNBBaseDAL.
    /// </summary>
    public class UC_SB_SDSNBA105091MX5DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Name table passed to ExecuteQuery with every select. All 15 entries map a column name to
        /// the identical name, one entry for each column handled by the screen, insert and update
        /// methods.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        public UC_SB_SDSNBA105091MX5DAL()
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so listing a name twice
            // here would make construction fail. A column added to the builders below is not added
            // to this table automatically.
            entityMap.Add("BBXMBM","BBXMBM");
            entityMap.Add("BBXMMC","BBXMMC");
            entityMap.Add("CZSR","CZSR");
            entityMap.Add("CZWDBH","CZWDBH");
            entityMap.Add("CZWDXH","CZWDXH");
            entityMap.Add("GXR","GXR");
            entityMap.Add("GXSJ","GXSJ");
            entityMap.Add("HC","HC");
            entityMap.Add("JSJC","JSJC");
            entityMap.Add("NSTZJE","NSTZJE");
            entityMap.Add("PCSR","PCSR");
            entityMap.Add("SSJE","SSJE");
            entityMap.Add("XM","XM");
            entityMap.Add("ZJ","ZJ");
            entityMap.Add("ZZJE","ZZJE");
        
        }

        #region 查询
        /// <summary>
        /// 按主键查询
        /// </summary>
        /// <param name="queryGUID">查询的GUID</param>
        /// <returns>返回UC_SB_SDSNBA105091MX5实体</returns>
        public UC_SB_SDSNBA105091MX5Entity QueryUC_SB_SDSNBA105091MX5ByGUID(string queryGUID)
        {
            try
            {
                // The caller's GUID is bound as a parameter and compared with the ZJ column, so
                // its text is never spliced into the SQL.
                string sql = "select * from [UC_SB_SDSNBA105091MX5] where [ZJ] = @QueryGUID";
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                oleDbParameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_SDSNBA105091MX5Entity> entityList = this.ExecuteQuery<UC_SB_SDSNBA105091MX5Entity>(sql, oleDbParameters, CommandType.Text, entityMap);
                // Only the first row is returned, and any further matches are dropped. No match
                // gives null, so callers must test for null before using the result.
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按条件查询（查询所有）
        /// </summary>
        /// <returns>返回UC_SB_SDSNBA105091MX5实体列表</returns>
        public List<UC_SB_SDSNBA105091MX5Entity>QueryUC_SB_SDSNBA105091MX5All()
        {
            try
            {
                string sql = "select * from [UC_SB_SDSNBA105091MX5]";
                // There is no where clause and no order by, so every row comes back in whatever
                // order the database produces.
                List<UC_SB_SDSNBA105091MX5Entity> entityList = this.ExecuteQuery<UC_SB_SDSNBA105091MX5Entity>(sql, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list; a caller that loops over the
                // result must check for null first.
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按条件查询（筛选）
        /// </summary>
        /// <param name="entity">筛选的实体</param>
        /// <returns>返回UC_SB_SDSNBA105091MX5实体列表</returns>
        public List<UC_SB_SDSNBA105091MX5Entity> ScreenUC_SB_SDSNBA105091MX5(UC_SB_SDSNBA105091MX5Entity entity)
        {
            try
            {
                // Parameters are appended in the same order as their placeholders are appended to
                // sql. OLE DB binds parameters by position rather than by name, so moving one
                // branch out of step would bind values to the wrong placeholders.
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                // where 1=1 is always true. It lets each optional filter begin with " and"
                // whatever filters came before it. With no filters set, the query returns every
                // row.
                string sql = "select * from [UC_SB_SDSNBA105091MX5] where 1=1";
                // The entity must not be null, since its fields are read directly and the
                // resulting exception is rethrown. A null or empty string adds no filter. A set
                // value becomes a substring match: the wildcards are joined around the bound
                // value, so BBXMBM "01" matches "01", "A01" and "0123".
                if(!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    oleDbParameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    oleDbParameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if(!string.IsNullOrEmpty(entity.CZSR))
                {
                    sql += " and [CZSR] like '%'+@CZSR+'%'";
                    oleDbParameters.Add(new OleDbParameter("@CZSR", entity.CZSR));
                }
                if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    oleDbParameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested with != null instead of IsNullOrEmpty and compared with =
                // instead of LIKE, so any non-null value filters for an exact match.
                if(entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    oleDbParameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if(!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] like '%'+@GXR+'%'";
                    oleDbParameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if(!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    oleDbParameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if(!string.IsNullOrEmpty(entity.HC))
                {
                    sql += " and [HC] like '%'+@HC+'%'";
                    oleDbParameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                if(!string.IsNullOrEmpty(entity.JSJC))
                {
                    sql += " and [JSJC] like '%'+@JSJC+'%'";
                    oleDbParameters.Add(new OleDbParameter("@JSJC", entity.JSJC));
                }
                if(!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    sql += " and [NSTZJE] like '%'+@NSTZJE+'%'";
                    oleDbParameters.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }
                if(!string.IsNullOrEmpty(entity.PCSR))
                {
                    sql += " and [PCSR] like '%'+@PCSR+'%'";
                    oleDbParameters.Add(new OleDbParameter("@PCSR", entity.PCSR));
                }
                if(!string.IsNullOrEmpty(entity.SSJE))
                {
                    sql += " and [SSJE] like '%'+@SSJE+'%'";
                    oleDbParameters.Add(new OleDbParameter("@SSJE", entity.SSJE));
                }
                if(!string.IsNullOrEmpty(entity.XM))
                {
                    sql += " and [XM] like '%'+@XM+'%'";
                    oleDbParameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                // ZJ is also matched as a substring here, unlike the exact key match used by the
                // lookup, update and delete methods, so a partial key can return several rows.
                if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    oleDbParameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if(!string.IsNullOrEmpty(entity.ZZJE))
                {
                    sql += " and [ZZJE] like '%'+@ZZJE+'%'";
                    oleDbParameters.Add(new OleDbParameter("@ZZJE", entity.ZZJE));
                }
                // Sorting is by CZWDXH only, so rows with equal CZWDXH come back in no set order.
                // Trace: BBXMBM "01" and XM "A" give select * from [UC_SB_SDSNBA105091MX5] where
                // 1=1 and [BBXMBM] like '%'+@BBXMBM+'%' and [XM] like '%'+@XM+'%' order by
                // [CZWDXH], with two parameters bound in that order.
                sql = sql + " order by [CZWDXH]";
                List<UC_SB_SDSNBA105091MX5Entity> entityList = this.ExecuteQuery<UC_SB_SDSNBA105091MX5Entity>(sql, oleDbParameters, CommandType.Text, entityMap);
                // As with the other selects, no match yields null, not an empty list.
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 插入
        /// <summary>
        /// 插入实体
        /// </summary>
        /// <param name="entity">插入的实体</param>
        /// <returns>0：失败1：成功</returns>
        public int InsertUC_SB_SDSNBA105091MX5(UC_SB_SDSNBA105091MX5Entity entity)
        {
            try
            {
                // The statement is built in two passes over the same fields: first the column
                // list, then the placeholder list. Both passes must test each field with the same
                // condition and in the same order, so that the nth column lines up with the nth
                // placeholder and the nth positional parameter.
                string sqlStr = "insert into [UC_SB_SDSNBA105091MX5](";
                // Only fields holding a non-empty value are written. Null or empty fields are left
                // out of the statement entirely, so those columns get whatever the table gives an
                // omitted column.
                if(!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlStr += "[BBXMBM],";
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlStr += "[BBXMMC],";
                }
                if(!string.IsNullOrEmpty(entity.CZSR))
                {
                    sqlStr += "[CZSR],";
                }
                if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlStr += "[CZWDBH],";
                }
                // CZWDXH is included whenever it is non-null, matching the test used for it in the
                // screen and update methods.
                if(entity.CZWDXH != null)
                {
                    sqlStr += "[CZWDXH],";
                }
                if(!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlStr += "[GXR],";
                }
                if(!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sqlStr += "[GXSJ],";
                }
                if(!string.IsNullOrEmpty(entity.HC))
                {
                    sqlStr += "[HC],";
                }
                if(!string.IsNullOrEmpty(entity.JSJC))
                {
                    sqlStr += "[JSJC],";
                }
                if(!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    sqlStr += "[NSTZJE],";
                }
                if(!string.IsNullOrEmpty(entity.PCSR))
                {
                    sqlStr += "[PCSR],";
                }
                if(!string.IsNullOrEmpty(entity.SSJE))
                {
                    sqlStr += "[SSJE],";
                }
                if(!string.IsNullOrEmpty(entity.XM))
                {
                    sqlStr += "[XM],";
                }
                // ZJ is written only when the caller supplies it; nothing in this method creates a
                // key value.
                if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlStr += "[ZJ],";
                }
                if(!string.IsNullOrEmpty(entity.ZZJE))
                {
                    sqlStr += "[ZZJE],";
                }

                // Removes the trailing comma after the last column. Trace: with BBXMBM and XM set,
                // "insert into [UC_SB_SDSNBA105091MX5]([BBXMBM],[XM]," becomes
                // "...([BBXMBM],[XM]". At least one field must be set, because otherwise the
                // character removed is the opening parenthesis.
                sqlStr = sqlStr.Substring(0, sqlStr.Length - 1);
                sqlStr += ") values (";

                // The parameter list starts only here, because the column pass binds nothing. Each
                // placeholder below is added together with its parameter, which keeps the
                // positional order in step.
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                if(!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlStr += "@BBXMBM,";
                    oleDbParameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlStr += "@BBXMMC,";
                    oleDbParameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if(!string.IsNullOrEmpty(entity.CZSR))
                {
                    sqlStr += "@CZSR,";
                    oleDbParameters.Add(new OleDbParameter("@CZSR", entity.CZSR));
                }
                if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlStr += "@CZWDBH,";
                    oleDbParameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if(entity.CZWDXH != null)
                {
                    sqlStr += "@CZWDXH,";
                    oleDbParameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if(!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlStr += "@GXR,";
                    oleDbParameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if(!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sqlStr += "@GXSJ,";
                    oleDbParameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if(!string.IsNullOrEmpty(entity.HC))
                {
                    sqlStr += "@HC,";
                    oleDbParameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                if(!string.IsNullOrEmpty(entity.JSJC))
                {
                    sqlStr += "@JSJC,";
                    oleDbParameters.Add(new OleDbParameter("@JSJC", entity.JSJC));
                }
                if(!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    sqlStr += "@NSTZJE,";
                    oleDbParameters.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }
                if(!string.IsNullOrEmpty(entity.PCSR))
                {
                    sqlStr += "@PCSR,";
                    oleDbParameters.Add(new OleDbParameter("@PCSR", entity.PCSR));
                }
                if(!string.IsNullOrEmpty(entity.SSJE))
                {
                    sqlStr += "@SSJE,";
                    oleDbParameters.Add(new OleDbParameter("@SSJE", entity.SSJE));
                }
                if(!string.IsNullOrEmpty(entity.XM))
                {
                    sqlStr += "@XM,";
                    oleDbParameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlStr += "@ZJ,";
                    oleDbParameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if(!string.IsNullOrEmpty(entity.ZZJE))
                {
                    sqlStr += "@ZZJE,";
                    oleDbParameters.Add(new OleDbParameter("@ZZJE", entity.ZZJE));
                }

                // The same trim for the placeholder list, turning "values (@BBXMBM,@XM," into
                // "values (@BBXMBM,@XM)" once the closing parenthesis is added.
                sqlStr = sqlStr.Substring(0, sqlStr.Length - 1);
                sqlStr += ")";

                // Returns whatever ExecuteCompilation returns for the finished statement.
                return ExecuteCompilation(sqlStr, oleDbParameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 更新
        /// <summary>
        /// 更新UC_SB_SDSNBA105091MX5实体
        /// </summary>
        /// <param name="entity">更新UC_SB_SDSNBA105091MX5实体</param>
        /// <returns>0：失败1：成功</returns>
        public int UpdateUC_SB_SDSNBA105091MX5(UC_SB_SDSNBA105091MX5Entity entity)
        {
            try
            {
                // Unlike insert, every column except ZJ is assigned. A field that is null or empty
                // is written as DBNull, so updating with a partly filled entity clears every
                // column it leaves blank. Both branches of each test append the same text; only
                // the bound value differs.
                string sqlStr = "update [UC_SB_SDSNBA105091MX5] set ";
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                if(!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlStr += "[BBXMBM] = @BBXMBM,";
                    oleDbParameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sqlStr += "[BBXMBM] = @BBXMBM,";
                    oleDbParameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlStr += "[BBXMMC] = @BBXMMC,";
                    oleDbParameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sqlStr += "[BBXMMC] = @BBXMMC,";
                    oleDbParameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.CZSR))
                {
                    sqlStr += "[CZSR] = @CZSR,";
                    oleDbParameters.Add(new OleDbParameter("@CZSR", entity.CZSR));
                }
                else
                {
                    sqlStr += "[CZSR] = @CZSR,";
                    oleDbParameters.Add(new OleDbParameter("@CZSR", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlStr += "[CZWDBH] = @CZWDBH,";
                    oleDbParameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sqlStr += "[CZWDBH] = @CZWDBH,";
                    oleDbParameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH uses a null test rather than IsNullOrEmpty. A null CZWDXH stores DBNull,
                // and any other value is bound as it is.
                if(entity.CZWDXH != null)
                {
                    sqlStr += "[CZWDXH] = @CZWDXH,";
                    oleDbParameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sqlStr += "[CZWDXH] = @CZWDXH,";
                    oleDbParameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlStr += "[GXR] = @GXR,";
                    oleDbParameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sqlStr += "[GXR] = @GXR,";
                    oleDbParameters.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sqlStr += "[GXSJ] = @GXSJ,";
                    oleDbParameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sqlStr += "[GXSJ] = @GXSJ,";
                    oleDbParameters.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.HC))
                {
                    sqlStr += "[HC] = @HC,";
                    oleDbParameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sqlStr += "[HC] = @HC,";
                    oleDbParameters.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.JSJC))
                {
                    sqlStr += "[JSJC] = @JSJC,";
                    oleDbParameters.Add(new OleDbParameter("@JSJC", entity.JSJC));
                }
                else
                {
                    sqlStr += "[JSJC] = @JSJC,";
                    oleDbParameters.Add(new OleDbParameter("@JSJC", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    sqlStr += "[NSTZJE] = @NSTZJE,";
                    oleDbParameters.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }
                else
                {
                    sqlStr += "[NSTZJE] = @NSTZJE,";
                    oleDbParameters.Add(new OleDbParameter("@NSTZJE", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.PCSR))
                {
                    sqlStr += "[PCSR] = @PCSR,";
                    oleDbParameters.Add(new OleDbParameter("@PCSR", entity.PCSR));
                }
                else
                {
                    sqlStr += "[PCSR] = @PCSR,";
                    oleDbParameters.Add(new OleDbParameter("@PCSR", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.SSJE))
                {
                    sqlStr += "[SSJE] = @SSJE,";
                    oleDbParameters.Add(new OleDbParameter("@SSJE", entity.SSJE));
                }
                else
                {
                    sqlStr += "[SSJE] = @SSJE,";
                    oleDbParameters.Add(new OleDbParameter("@SSJE", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.XM))
                {
                    sqlStr += "[XM] = @XM,";
                    oleDbParameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    sqlStr += "[XM] = @XM,";
                    oleDbParameters.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                // ZJ has no set branch. It appears only in the where clause, so an update never
                // changes a row's key.
                if(!string.IsNullOrEmpty(entity.ZZJE))
                {
                    sqlStr += "[ZZJE] = @ZZJE,";
                    oleDbParameters.Add(new OleDbParameter("@ZZJE", entity.ZZJE));
                }
                else
                {
                    sqlStr += "[ZZJE] = @ZZJE,";
                    oleDbParameters.Add(new OleDbParameter("@ZZJE", DBNull.Value));
                }

                // Removes the comma after the last of the 14 assignments, from [BBXMBM] through
                // [ZZJE].
                sqlStr = sqlStr.Substring(0, sqlStr.Length - 1);
                // @ZJ is added after the 14 set parameters because its placeholder comes last in
                // the text. With positional binding, adding it any earlier would shift every value
                // by one column. If no row has this ZJ, nothing is changed.
                sqlStr += " where ZJ = @ZJ";
                oleDbParameters.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return ExecuteCompilation(sqlStr, oleDbParameters, CommandType.Text);
                }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 删除
        /// <summary>
        /// 按GUID删除
        /// </summary>
        /// <param name="deleteGUID">删除的GUID</param>
        /// <returns>执行结果</returns>
        public int DeleteUC_SB_SDSNBA105091MX5(string deleteGUID)
        {
            try
            {
                // Removes every row whose ZJ equals the given value exactly, and returns what
                // ExecuteCompilation yields for the delete.
                string sql = "delete from [UC_SB_SDSNBA105091MX5] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                oleDbParameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, oleDbParameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按CZWDBH删除
        /// </summary>
        /// <param name="CZWDBH">删除的CZWDBH</param>
        /// <returns>执行结果</returns>
        public int DeleteUC_SB_SDSNBA105091MX5ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Matches CZWDBH exactly, unlike the substring LIKE in the screen method. It can
                // remove many rows at once, since nothing here limits it to one.
                string sql = "delete from [UC_SB_SDSNBA105091MX5] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                oleDbParameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return ExecuteCompilation(sql, oleDbParameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
