/*
 * Reads and writes rows of the table UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB through OleDb parameters and
 * turns result rows into UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity objects. Every method builds a SQL
 * string and a matching parameter list, then hands both to helpers inherited from SDSNBBaseDAL.
 * ExecuteQuery runs the selects and also receives the shared entityMap of property names to column
 * names. ExecuteCompilation runs insert, update and delete, and its int result is passed straight
 * back. The column ZJ is the row key for lookup, update and single-row delete, while CZWDBH lets a
 * whole group of rows be deleted at once. The constructor must fill entityMap before any query
 * runs, and any exception from a step is rethrown to the caller as the same object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Data.SQLite;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 数据访问类:UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB
    /// </summary>
    public class UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBDAL : SDSNBBaseDAL
    {
        #region 实体属性映射关系

        /// <summary>
        /// 实体属性映射关系
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        #endregion

        #region UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBDAL

        /// <summary>
        /// 构造方法
        /// </summary>
        public UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBDAL()
        {
            // Fills the map that every ExecuteQuery call in this class uses. Each of the 14
            // entries maps a name to the identical name, so entity properties and table columns
            // are paired by the same spelling. Dictionary.Add throws on a repeated key, so a new
            // column needs exactly one new line here, added alongside the matching checks in the
            // query, insert and update methods.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BY1", "BY1");
            entityMap.Add("BY2", "BY2");
            entityMap.Add("BY3", "BY3");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("FSE", "FSE");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("XM1", "XM1");
            entityMap.Add("XM2", "XM2");
            entityMap.Add("ZJ", "ZJ");
        }
        #endregion

        #region 数据基本操作

        /// <summary>
        /// 根据查询主键获取实体
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>实体</returns>
        public UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity QueryUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBByGUID(string queryGUID)
        {
            try
            {
                // Exact match on the key column ZJ. The value is sent as a parameter, not pasted
                // into the SQL text.
                string sql = @"select * from [UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // The map lets the base helper copy each returned column into the entity property
                // of the same name.
                List<UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> entities = this.ExecuteQuery<UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity>(sql, parameters, CommandType.Text, entityMap);
                // Only the first row is returned, so any further rows with the same ZJ are
                // dropped. When nothing matches, the caller gets null rather than an exception.
                if (entities.Count > 0)
                {
                    return entities[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception object itself, so callers see the same exception
                // type raised by the base helper or the data provider.
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有的数据
        /// </summary>
        /// <returns>所有数据集合</returns>
        public List<UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> QueryUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBAll()
        {
            try
            {
                // No filter and no ordering, so rows come back in whatever order the database
                // supplies.
                string sql = @"select * from [UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB]";
                List<UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> entities = this.ExecuteQuery<UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity>(sql, CommandType.Text, entityMap);
                // An empty table yields null rather than an empty list, so callers must check for
                // null before iterating.
                if (entities.Count > 0)
                {
                    return entities;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据字段条件筛选数据
        /// </summary>
        /// <param name="entity">包含筛选条件的实体</param>
        /// <returns>筛选的数据</returns>
        public List<UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> ScreenUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB(UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The always-true 1=1 lets each optional condition below begin with " and" without
                // tracking whether it is the first. With no field set on the entity, the query
                // returns the whole table.
                string strSql = @"select * from [UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB] where 1=1";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // String fields match as substrings because the wildcards are joined to the
                    // parameter in SQL. For example, a BBXMBM of "01" matches stored values such
                    // as "0102" or "A01". Null and empty strings add no condition at all.
                    strSql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    // Each parameter is added right after its placeholder, so the list order
                    // matches the placeholder order in the text. This matters because OleDb binds
                    // text-command parameters by position.
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    strSql += " and [BY1] like '%'+@BY1+'%'";
                    parameters.Add(new OleDbParameter("@BY1", entity.BY1));
                }
                if (!string.IsNullOrEmpty(entity.BY2))
                {
                    strSql += " and [BY2] like '%'+@BY2+'%'";
                    parameters.Add(new OleDbParameter("@BY2", entity.BY2));
                }
                if (!string.IsNullOrEmpty(entity.BY3))
                {
                    strSql += " and [BY3] like '%'+@BY3+'%'";
                    parameters.Add(new OleDbParameter("@BY3", entity.BY3));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is a nullable value, so it is compared with = instead of like, and only
                // when HasValue is true. A value of 0 still counts as set and adds a filter.
                if (entity.CZWDXH.HasValue)
                {
                    strSql += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.FSE))
                {
                    strSql += " and [FSE] like '%'+@FSE+'%'";
                    parameters.Add(new OleDbParameter("@FSE", entity.FSE));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += " and [GXR] like '%'+@GXR+'%'";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += " and [HC] like '%'+@HC+'%'";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.XM1))
                {
                    strSql += " and [XM1] like '%'+@XM1+'%'";
                    parameters.Add(new OleDbParameter("@XM1", entity.XM1));
                }
                if (!string.IsNullOrEmpty(entity.XM2))
                {
                    strSql += " and [XM2] like '%'+@XM2+'%'";
                    parameters.Add(new OleDbParameter("@XM2", entity.XM2));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // Even the key ZJ is matched as a substring here, so a partial key can return
                    // several rows.
                    strSql += " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // The same entityMap as in the other queries is used, so filtered rows are mapped
                // exactly like full ones.
                List<UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> entities = this.ExecuteQuery<UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity>(strSql, parameters, CommandType.Text, entityMap);
                // No match gives null, the same as the other list queries.
                if (entities.Count > 0)
                {
                    return entities;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入一条数据
        /// </summary>
        /// <param name="entity">新的实体</param>
        /// <returns>受影响的行数</returns>
        public int InsertUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB(UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity entity)
        {
            try
            {
                // The column list and the values list are built in two passes with the same
                // conditions in the same order. As a result, the nth column name lines up with the
                // nth placeholder and the nth parameter.
                string strSql = "insert into [UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB](";
                //依次判断各个字段
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Fields that are null or empty are left out of the statement, so the database
                    // fills those columns with its own default or NULL.
                    strSql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    strSql += "[BY1],";
                }
                if (!string.IsNullOrEmpty(entity.BY2))
                {
                    strSql += "[BY2],";
                }
                if (!string.IsNullOrEmpty(entity.BY3))
                {
                    strSql += "[BY3],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH],";
                }
                // For the nullable CZWDXH, presence means HasValue. A value of 0 is therefore
                // inserted, while a missing value is omitted.
                if (entity.CZWDXH.HasValue)
                {
                    strSql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.FSE))
                {
                    strSql += "[FSE],";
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
                if (!string.IsNullOrEmpty(entity.XM1))
                {
                    strSql += "[XM1],";
                }
                if (!string.IsNullOrEmpty(entity.XM2))
                {
                    strSql += "[XM2],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "[ZJ],";
                }
                // Each name was written with a trailing comma, and dropping the last character
                // removes the comma after the final name. For example, a text ending in
                // "[BY1],[ZJ]," ends in "[BY1],[ZJ]" afterwards.
                strSql = strSql.Substring(0, strSql.Length - 1);
                //依次判断添加字段值
                strSql += ") values (";
                // The parameter list is filled only in this second pass, in step with the
                // placeholders, so its order follows the values list.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "@BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "@BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    strSql += "@BY1,";
                    parameters.Add(new OleDbParameter("@BY1", entity.BY1));
                }
                if (!string.IsNullOrEmpty(entity.BY2))
                {
                    strSql += "@BY2,";
                    parameters.Add(new OleDbParameter("@BY2", entity.BY2));
                }
                if (!string.IsNullOrEmpty(entity.BY3))
                {
                    strSql += "@BY3,";
                    parameters.Add(new OleDbParameter("@BY3", entity.BY3));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "@CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH.HasValue)
                {
                    strSql += "@CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.FSE))
                {
                    strSql += "@FSE,";
                    parameters.Add(new OleDbParameter("@FSE", entity.FSE));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "@GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "@GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += "@HC,";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.XM1))
                {
                    strSql += "@XM1,";
                    parameters.Add(new OleDbParameter("@XM1", entity.XM1));
                }
                if (!string.IsNullOrEmpty(entity.XM2))
                {
                    strSql += "@XM2,";
                    parameters.Add(new OleDbParameter("@XM2", entity.XM2));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Same comma trim as for the column list, done before the closing parenthesis is
                // added.
                strSql = strSql.Substring(0, strSql.Length - 1);

                strSql += ")";
                // The count returned by ExecuteCompilation goes back to the caller unchanged; the
                // summary describes it as rows affected.
                return ExecuteCompilation(strSql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="entity">更新的实体</param>
        /// <returns>受影响的行数</returns>
        public int UpdateUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB(UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity entity)
        {
            try
            {
                // Unlike insert and screen, update writes every non-key column on each call. The
                // entity must therefore carry the full row, not just the changed fields.
                string strSql = "update [UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB] set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // A null or empty string is stored as database NULL through DBNull.Value,
                    // which clears any existing value. For example, BBXMBM = "" turns the stored
                    // code into NULL, not an empty string.
                    strSql += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    strSql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    strSql += "[BY1] = @BY1,";
                    parameters.Add(new OleDbParameter("@BY1", entity.BY1));
                }
                else
                {
                    strSql += "[BY1] = @BY1,";
                    parameters.Add(new OleDbParameter("@BY1", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BY2))
                {
                    strSql += "[BY2] = @BY2,";
                    parameters.Add(new OleDbParameter("@BY2", entity.BY2));
                }
                else
                {
                    strSql += "[BY2] = @BY2,";
                    parameters.Add(new OleDbParameter("@BY2", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BY3))
                {
                    strSql += "[BY3] = @BY3,";
                    parameters.Add(new OleDbParameter("@BY3", entity.BY3));
                }
                else
                {
                    strSql += "[BY3] = @BY3,";
                    parameters.Add(new OleDbParameter("@BY3", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value));
                }
                if (entity.CZWDXH.HasValue)
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    // A CZWDXH without a value also becomes NULL, while 0 is written as 0.
                    strSql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.FSE))
                {
                    strSql += "[FSE] = @FSE,";
                    parameters.Add(new OleDbParameter("@FSE", entity.FSE));
                }
                else
                {
                    strSql += "[FSE] = @FSE,";
                    parameters.Add(new OleDbParameter("@FSE", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    strSql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    strSql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    strSql += "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM1))
                {
                    strSql += "[XM1] = @XM1,";
                    parameters.Add(new OleDbParameter("@XM1", entity.XM1));
                }
                else
                {
                    strSql += "[XM1] = @XM1,";
                    parameters.Add(new OleDbParameter("@XM1", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM2))
                {
                    strSql += "[XM2] = @XM2,";
                    parameters.Add(new OleDbParameter("@XM2", entity.XM2));
                }
                else
                {
                    strSql += "[XM2] = @XM2,";
                    parameters.Add(new OleDbParameter("@XM2", System.DBNull.Value));
                }

                // Removes the comma after the last assignment. Every branch above appends one, so
                // the last clause is always the XM2 one.
                strSql = strSql.Substring(0, strSql.Length - 1);
                // ZJ is kept out of the set clause and only picks the row. Its parameter is added
                // last, matching its position after all the set placeholders. If no row has this
                // ZJ, nothing changes.
                strSql += " where ZJ = @ZJ";
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // Whatever count ExecuteCompilation reports is passed back unchanged.
                return ExecuteCompilation(strSql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>受影响的行数</returns>
        public int DeleteUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB(string deleteGUID)
        {
            try
            {
                // Removes rows whose key equals the given value. The reported count can be 0 when
                // no row matches.
                string sql = @"delete from [UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The only placeholder in the statement, so this single parameter binds to it
                // whether binding is by name or by position.
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除数据通过CZWDBH
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>受影响的行数</returns>
        public int DeleteUC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJBBYCZWDBH(string CZWDBH)
        {
            try
            {
                // Unlike the key delete, this removes every row that shares the given CZWDBH, so
                // one call may affect many rows.
                string sql = @"delete from [UC_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The value must equal the stored CZWDBH exactly; unlike the screen method, no
                // wildcards are added here.
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

    }
}
