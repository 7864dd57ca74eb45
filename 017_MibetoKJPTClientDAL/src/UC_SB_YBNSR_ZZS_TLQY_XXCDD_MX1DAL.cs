/*
 * Reads and writes rows of the [UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1] table as
 * UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity objects. Each method builds SQL text and an OleDbParameter
 * list, then hands them to ExecuteQuery or ExecuteCompilation from VATBaseDAL, and every query
 * also passes the instance's entityMap. Queries return null rather than an empty list when nothing
 * matches. Insert and screen use only the properties that are set, while update writes every
 * column except ZJ and clears the ones left empty. Single-row lookup, update and delete find rows
 * by [ZJ], and bulk delete finds them by [CZWDBH].
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.OleDb;
using System.Data.SQLite;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 类UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity的数据连接层实体类，用于数据库操作
    /// </summary>
    public class UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1DAL:VATBaseDAL
    {
        #region 构造函数
           /// <summary>
           /// Column-to-property map passed to every ExecuteQuery call in this class; each of the
           /// 13 table columns maps to a property of the same name. The constructor fills it per
           /// instance, so a new column needs an entry here, and Dictionary.Add throws if the same
           /// key is added twice.
           /// </summary>
           Dictionary<String, String> entityMap = new Dictionary<String, String>();
            public UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1DAL()
            {
                entityMap.Add("BBXMBM", "BBXMBM");
                entityMap.Add("BBXMMC", "BBXMMC");
                entityMap.Add("CBSE", "CBSE");
                entityMap.Add("CBXSE", "CBXSE");
                entityMap.Add("CZWDBH", "CZWDBH");
                entityMap.Add("CZWDXH", "CZWDXH");
                entityMap.Add("SL", "SL");
                entityMap.Add("TLJSJJ", "TLJSJJ");
                entityMap.Add("XSE", "XSE");
                entityMap.Add("YJSE", "YJSE");
                entityMap.Add("YZL", "YZL");
                entityMap.Add("ZJ", "ZJ");
                entityMap.Add("ZSXM", "ZSXM");
            }
        #endregion


        #region 基本扩展方法
        #region 查询操作

            #region QueryBySql
            /// <summary>
            ///按照guid查询数据，返回实体对象
            /// </summary>
            public UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity QueryUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1ByGUID(string queryGUID)
            {
                try
                {
                    // Exact match on [ZJ], with the one placeholder bound from queryGUID.
                    string queryString = "select * from [UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1] where [ZJ] = @QueryGUID";
                    List<OleDbParameter> param = new List<OleDbParameter>();
                    param.Add(new OleDbParameter("@QueryGUID", queryGUID));

                    List<UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity> reval = this.ExecuteQuery<UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity>(queryString, param, CommandType.Text, entityMap);
                    // Only the first row in the list is returned, so if several rows share the
                    // [ZJ] value the rest are dropped; no match gives null.
                    if (reval.Count > 0) { return reval[0]; }
                    return null;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            #endregion
        #region 查询所有
            /// <summary>
            ///查询帐套数据库表[UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1]的全部数据
            /// </summary>
            /// <returns>
            ///帐套数据库表[UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1]的全部数据，查询不到信息时返回NULL
            /// </returns>
        public List<UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity> QueryUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1All()
        {
            try
            {
                string queryString = "select * from [UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1]";
                List<UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity> reval = this.ExecuteQuery<UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity>(queryString, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers must test for null
                // before iterating.
                if (reval.Count > 0) { return reval; }
                return null;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
            #endregion
            #region 条件查询
            /// <summary>
            ///按照实体的非空属性进行，筛选和条件查询
            /// </summary>
            /// <param name="entity">UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1实体类</param>
            /// <returns>
            ///单表条件查询帐套数据库表[UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1]的部分或全部数据
            ///查询不到信息时返回NULL
            /// </returns>
            public List<UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity> ScreenUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1(UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity entity)
            {
                // A null entity fails at the first property read, and the exception leaves through
                // the catch below.
                try
                {
                    List<OleDbParameter> param = new List<OleDbParameter>();
                    // The always-true 1=1 lets every later filter be appended with a leading " and
                    // " without tracking whether it is the first. If no property is set the query
                    // returns every row, as QueryUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1All does.
                    string queryString = "select * from [UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1] where 1=1";
                    // String properties filter by substring because '%'+@BBXMBM+'%' wraps the
                    // value in wildcards, so BBXMBM = "01" matches "01", "101" and "0120". A null
                    // or empty string adds no filter, so this method cannot select rows whose
                    // column is empty.
                    if (!string.IsNullOrEmpty(entity.BBXMBM))
                    {
                        queryString += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                        param.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                    }

                    if (!string.IsNullOrEmpty(entity.BBXMMC))
                    {
                        queryString += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                        param.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                    }

                    if (!string.IsNullOrEmpty(entity.CBSE))
                    {
                        queryString += " and [CBSE] like '%'+@CBSE+'%'";
                        param.Add(new OleDbParameter("@CBSE", entity.CBSE));
                    }

                    if (!string.IsNullOrEmpty(entity.CBXSE))
                    {
                        queryString += " and [CBXSE] like '%'+@CBXSE+'%'";
                        param.Add(new OleDbParameter("@CBXSE", entity.CBXSE));
                    }

                    if (!string.IsNullOrEmpty(entity.CZWDBH))
                    {
                        queryString += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                        param.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                    }

                    // CZWDXH is tested against null rather than with IsNullOrEmpty and compared
                    // with "=", so it is the only exact-match filter here.
                    if (entity.CZWDXH != null)
                    {
                        queryString += " and [CZWDXH] = @CZWDXH";
                        param.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                    }

                    if (!string.IsNullOrEmpty(entity.SL))
                    {
                        queryString += " and [SL] like '%'+@SL+'%'";
                        param.Add(new OleDbParameter("@SL", entity.SL));
                    }

                    if (!string.IsNullOrEmpty(entity.TLJSJJ))
                    {
                        queryString += " and [TLJSJJ] like '%'+@TLJSJJ+'%'";
                        param.Add(new OleDbParameter("@TLJSJJ", entity.TLJSJJ));
                    }

                    if (!string.IsNullOrEmpty(entity.XSE))
                    {
                        queryString += " and [XSE] like '%'+@XSE+'%'";
                        param.Add(new OleDbParameter("@XSE", entity.XSE));
                    }

                    if (!string.IsNullOrEmpty(entity.YJSE))
                    {
                        queryString += " and [YJSE] like '%'+@YJSE+'%'";
                        param.Add(new OleDbParameter("@YJSE", entity.YJSE));
                    }

                    if (!string.IsNullOrEmpty(entity.YZL))
                    {
                        queryString += " and [YZL] like '%'+@YZL+'%'";
                        param.Add(new OleDbParameter("@YZL", entity.YZL));
                    }

                    if (!string.IsNullOrEmpty(entity.ZJ))
                    {
                        queryString += " and [ZJ] like '%'+@ZJ+'%'";
                        param.Add(new OleDbParameter("@ZJ", entity.ZJ));
                    }

                    if (!string.IsNullOrEmpty(entity.ZSXM))
                    {
                        queryString += " and [ZSXM] like '%'+@ZSXM+'%'";
                        param.Add(new OleDbParameter("@ZSXM", entity.ZSXM));
                    }
                // Worked example: an entity with only BBXMBM = "01" and CZWDXH set produces "...
                // where 1=1 and [BBXMBM] like '%'+@BBXMBM+'%' and [CZWDXH] = @CZWDXH" with two
                // parameters in that order. No matching row returns null.
                List<UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity> reval = this.ExecuteQuery<UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity>(queryString, param, CommandType.Text, entityMap);
                    if (reval.Count > 0) { return reval; }
                    return null;

                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            #endregion
        #endregion
        #region 添加操作
            /// <summary>
            ///按照实体的非空属性添加
            /// </summary>
            /// <param name="entity">UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1实体类</param>
            ///<returns>成功添加的记录数</returns>
            public int InsertUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1(UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity entity)
            {
                try
                {
                    // The column list and the values list are built in two passes that use the
                    // same conditions in the same order, so the nth column lines up with the nth
                    // placeholder and parameter. A change to one pass must be mirrored in the
                    // other.
                    string queryString = "insert into [UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1](";
                    if (!string.IsNullOrEmpty(entity.BBXMBM)) { queryString += "[BBXMBM],"; }
                    if (!string.IsNullOrEmpty(entity.BBXMMC)) { queryString += "[BBXMMC],"; }
                    if (!string.IsNullOrEmpty(entity.CBSE)) { queryString += "[CBSE],"; }
                    if (!string.IsNullOrEmpty(entity.CBXSE)) { queryString += "[CBXSE],"; }
                    if (!string.IsNullOrEmpty(entity.CZWDBH)) { queryString += "[CZWDBH],"; }
                    if (entity.CZWDXH != null) { queryString += "[CZWDXH],"; }
                    if (!string.IsNullOrEmpty(entity.SL)) { queryString += "[SL],"; }
                    if (!string.IsNullOrEmpty(entity.TLJSJJ)) { queryString += "[TLJSJJ],"; }
                    if (!string.IsNullOrEmpty(entity.XSE)) { queryString += "[XSE],"; }
                    if (!string.IsNullOrEmpty(entity.YJSE)) { queryString += "[YJSE],"; }
                    if (!string.IsNullOrEmpty(entity.YZL)) { queryString += "[YZL],"; }
                    if (!string.IsNullOrEmpty(entity.ZJ)) { queryString += "[ZJ],"; }
                    if (!string.IsNullOrEmpty(entity.ZSXM)) { queryString += "[ZSXM],"; }
                    // Drops the trailing comma left by the last appended column, so with BBXMBM
                    // and ZJ set, "...([BBXMBM],[ZJ]," becomes "...([BBXMBM],[ZJ]". If no property
                    // is set there is no comma and the "(" is removed instead, so callers must set
                    // at least one property.
                    queryString = queryString.Substring(0, queryString.Length - 1);
                    queryString += ") values (";
                    List<OleDbParameter> param = new List<OleDbParameter>();
                    // Each placeholder is appended in the same step as its parameter, so the text
                    // and the parameter list keep the same order.
                    if (!string.IsNullOrEmpty(entity.BBXMBM)) { queryString += "@BBXMBM,"; param.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM)); }
                    if (!string.IsNullOrEmpty(entity.BBXMMC)) { queryString += "@BBXMMC,"; param.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC)); }
                    if (!string.IsNullOrEmpty(entity.CBSE)) { queryString += "@CBSE,"; param.Add(new OleDbParameter("@CBSE", entity.CBSE)); }
                    if (!string.IsNullOrEmpty(entity.CBXSE)) { queryString += "@CBXSE,"; param.Add(new OleDbParameter("@CBXSE", entity.CBXSE)); }
                    if (!string.IsNullOrEmpty(entity.CZWDBH)) { queryString += "@CZWDBH,"; param.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH)); }
                    if (entity.CZWDXH != null) { queryString += "@CZWDXH,"; param.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH)); }
                    if (!string.IsNullOrEmpty(entity.SL)) { queryString += "@SL,"; param.Add(new OleDbParameter("@SL", entity.SL)); }
                    if (!string.IsNullOrEmpty(entity.TLJSJJ)) { queryString += "@TLJSJJ,"; param.Add(new OleDbParameter("@TLJSJJ", entity.TLJSJJ)); }
                    if (!string.IsNullOrEmpty(entity.XSE)) { queryString += "@XSE,"; param.Add(new OleDbParameter("@XSE", entity.XSE)); }
                    if (!string.IsNullOrEmpty(entity.YJSE)) { queryString += "@YJSE,"; param.Add(new OleDbParameter("@YJSE", entity.YJSE)); }
                    if (!string.IsNullOrEmpty(entity.YZL)) { queryString += "@YZL,"; param.Add(new OleDbParameter("@YZL", entity.YZL)); }
                    if (!string.IsNullOrEmpty(entity.ZJ)) { queryString += "@ZJ,"; param.Add(new OleDbParameter("@ZJ", entity.ZJ)); }
                    if (!string.IsNullOrEmpty(entity.ZSXM)) { queryString += "@ZSXM,"; param.Add(new OleDbParameter("@ZSXM", entity.ZSXM)); }
                    // Same trim for the values list, so the example above ends as "insert into
                    // [UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)".
                    queryString = queryString.Substring(0, queryString.Length - 1);
                    queryString += ")";
                    // Properties that are not set are left out of the statement entirely, so those
                    // columns receive whatever the table supplies for an omitted column.
                    return ExecuteCompilation(queryString, param, CommandType.Text);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        #endregion
        #region 修改操作
            /// <summary>
            ///按照实体的非空属性更新表数据，包括实体的主键
            /// <remarks>
            /// 注意：采取有则更新有值，无则置空模式，使用更新模式从修改页面获取的实体时，
            ///不要在修改页面组合实体，直接整体传入实体给DAL,可以修改值为Null的属性字段！
            /// </remarks>
            /// </summary>
            /// <param name="entity">UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1实体类</param>
            ///<returns>如果成功，返回被更新的行数，失败返回0；</returns>
            public int UpdateUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1(UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity entity)
            {
            
                try
                {
                    // Unlike insert, every column but ZJ is always written, and a null or empty
                    // property is bound as DBNull.Value. Passing a partly filled entity therefore
                    // clears the columns it leaves empty, so load the full row and change it
                    // instead of building a fresh entity with only the changed fields.
                    string queryString = "update [UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1] set ";
                    List<OleDbParameter> param = new List<OleDbParameter>();
                    // Both branches append the same assignment text and differ only in the bound
                    // value, so the placeholder order is fixed whichever properties are set.
                    if (!string.IsNullOrEmpty(entity.BBXMBM))
                    { queryString += "[BBXMBM] = @BBXMBM,"; param.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM)); }
                    else
                    { queryString += "[BBXMBM] = @BBXMBM,"; param.Add(new OleDbParameter("@BBXMBM", DBNull.Value)); }

                    if (!string.IsNullOrEmpty(entity.BBXMMC))
                    { queryString += "[BBXMMC] = @BBXMMC,"; param.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC)); }
                    else
                    { queryString += "[BBXMMC] = @BBXMMC,"; param.Add(new OleDbParameter("@BBXMMC", DBNull.Value)); }

                    if (!string.IsNullOrEmpty(entity.CBSE))
                    { queryString += "[CBSE] = @CBSE,"; param.Add(new OleDbParameter("@CBSE", entity.CBSE)); }
                    else
                    { queryString += "[CBSE] = @CBSE,"; param.Add(new OleDbParameter("@CBSE", DBNull.Value)); }

                    if (!string.IsNullOrEmpty(entity.CBXSE))
                    { queryString += "[CBXSE] = @CBXSE,"; param.Add(new OleDbParameter("@CBXSE", entity.CBXSE)); }
                    else
                    { queryString += "[CBXSE] = @CBXSE,"; param.Add(new OleDbParameter("@CBXSE", DBNull.Value)); }

                    if (!string.IsNullOrEmpty(entity.CZWDBH))
                    { queryString += "[CZWDBH] = @CZWDBH,"; param.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH)); }
                    else
                    { queryString += "[CZWDBH] = @CZWDBH,"; param.Add(new OleDbParameter("@CZWDBH", DBNull.Value)); }

                    // CZWDXH uses a null test instead of IsNullOrEmpty, so only a null value
                    // clears it.
                    if (entity.CZWDXH != null)
                    { queryString += "[CZWDXH] = @CZWDXH,"; param.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH)); }
                    else
                    { queryString += "[CZWDXH] = @CZWDXH,"; param.Add(new OleDbParameter("@CZWDXH", DBNull.Value)); }

                    if (!string.IsNullOrEmpty(entity.SL))
                    { queryString += "[SL] = @SL,"; param.Add(new OleDbParameter("@SL", entity.SL)); }
                    else
                    { queryString += "[SL] = @SL,"; param.Add(new OleDbParameter("@SL", DBNull.Value)); }

                    if (!string.IsNullOrEmpty(entity.TLJSJJ))
                    { queryString += "[TLJSJJ] = @TLJSJJ,"; param.Add(new OleDbParameter("@TLJSJJ", entity.TLJSJJ)); }
                    else
                    { queryString += "[TLJSJJ] = @TLJSJJ,"; param.Add(new OleDbParameter("@TLJSJJ", DBNull.Value)); }

                    if (!string.IsNullOrEmpty(entity.XSE))
                    { queryString += "[XSE] = @XSE,"; param.Add(new OleDbParameter("@XSE", entity.XSE)); }
                    else
                    { queryString += "[XSE] = @XSE,"; param.Add(new OleDbParameter("@XSE", DBNull.Value)); }

                    if (!string.IsNullOrEmpty(entity.YJSE))
                    { queryString += "[YJSE] = @YJSE,"; param.Add(new OleDbParameter("@YJSE", entity.YJSE)); }
                    else
                    { queryString += "[YJSE] = @YJSE,"; param.Add(new OleDbParameter("@YJSE", DBNull.Value)); }

                    if (!string.IsNullOrEmpty(entity.YZL))
                    { queryString += "[YZL] = @YZL,"; param.Add(new OleDbParameter("@YZL", entity.YZL)); }
                    else
                    { queryString += "[YZL] = @YZL,"; param.Add(new OleDbParameter("@YZL", DBNull.Value)); }

                    if (!string.IsNullOrEmpty(entity.ZSXM))
                    { queryString += "[ZSXM] = @ZSXM,"; param.Add(new OleDbParameter("@ZSXM", entity.ZSXM)); }
                    else
                    { queryString += "[ZSXM] = @ZSXM,"; param.Add(new OleDbParameter("@ZSXM", DBNull.Value)); }
                    // Removes the comma after the last assignment ("[ZSXM] = @ZSXM,"). That comma
                    // is always present, because all twelve assignments are appended on every
                    // call.
                    queryString = queryString.Substring(0, queryString.Length - 1);
                    queryString += " where ZJ = @ZJ";
                    // @ZJ is added after all the SET parameters so it matches its placeholder at
                    // the end of the text. ZJ is never in the SET list, so this method cannot
                    // change a row's [ZJ], and a value that matches no row updates nothing.
                    param.Add(new OleDbParameter("@ZJ", entity.ZJ));
                 return ExecuteCompilation(queryString, param, CommandType.Text);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

            }
        #endregion
        #region 删除操作
            #region DeleteBySql
            /// <summary>
            ///按照guid删除表数据
            /// </summary>
            ///<returns>如果成功，返回被删除的行数，失败返回0；</returns>
            public int DeleteUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1(string deleteGUID)
            {
                try
                {
                    string deleteString = "delete from [UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1] where [ZJ] = @DeleteGUID";
                    List<OleDbParameter> param = new List<OleDbParameter>();
                    param.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                    // Removes every row whose [ZJ] equals deleteGUID exactly; a value that matches
                    // nothing leaves the table unchanged.
                    return ExecuteCompilation(deleteString, param, CommandType.Text);

                }
                catch (Exception ex)
                {
                    throw ex;
                }

            }
            #endregion
            #region DeleteBySql
            /// <summary>
            ///按照主表guid删除表数据
            /// </summary>
            ///<returns>如果成功，返回被删除的行数，失败返回0；</returns>
            public int DeleteUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1CZWDBH(string CZWDBH)
            {
                try
                {
                    // Removes every row sharing this [CZWDBH] value in one statement, which can be
                    // many rows. The match here is exact, unlike the substring match the screen
                    // query uses for the same column.
                    string deleteString = "delete from [UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX1] where [CZWDBH] = @CZWDBH";
                    List<OleDbParameter> param = new List<OleDbParameter>();
                    param.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                    return ExecuteCompilation(deleteString, param, CommandType.Text);

                }
                catch (Exception ex)
                {
                    throw ex;
                }

            }
            #endregion

        #endregion
        #endregion
    }
}
