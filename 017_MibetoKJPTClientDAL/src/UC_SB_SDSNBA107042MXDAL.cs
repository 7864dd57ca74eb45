/*
 * Reads and writes rows of the [UC_SB_SDSNBA107042MX] table through the ExecuteQuery and
 * ExecuteCompilation helpers inherited from SDSNBBaseDAL, building the SQL text for each call and
 * passing values as OleDb parameters. ZJ acts as the row key: the id lookup, the update and the
 * first delete match it exactly, while the second delete removes every row with a given CZWDBH.
 * The entityMap filled in the constructor is passed to every ExecuteQuery call alongside
 * UC_SB_SDSNBA107042MXEntity; the write methods don't use it. Each SQL builder appends its
 * placeholders and adds its parameters in the same order, since OleDb binds parameters by
 * position. The query methods return null rather than an empty list when no row matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// UC_SB_SDSNBA107042MX数据访问
    /// </summary>
    public class UC_SB_SDSNBA107042MXDAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Pairs each column name with the entity property of the same name, so every key equals
        /// its value. A new column needs an entry here as well as matching branches in the screen,
        /// insert and update builders below.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// 初始化实体类
        /// </summary>
        public UC_SB_SDSNBA107042MXDAL()
        {
            #region 初始化实体类
            // The eleven entries cover every column the builders below write or filter on,
            // including the key column ZJ.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("NR", "NR");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZB", "ZB");
            entityMap.Add("ZJ", "ZJ");
            #endregion
        }
        /// <summary>
        /// 根据Id查询UC_SB_SDSNBA107042MX
        /// </summary>
        /// <param name="queryGUID">Guid</param>
        /// <returns>UC_SB_SDSNBA107042MX实体</returns>
        public UC_SB_SDSNBA107042MXEntity QueryUC_SB_SDSNBA107042MXByGUID(string queryGUID)
        {
            try
            {
                // Exact equality on ZJ, unlike ScreenUC_SB_SDSNBA107042MX, which matches the same
                // column by substring.
                string strQuerySql = "select * from [UC_SB_SDSNBA107042MX] where [ZJ] = @QueryGUID";
                List<OleDbParameter> sqlParameterList = new List<OleDbParameter> 
                { 
                    new OleDbParameter("@QueryGUID",queryGUID)
                };
                List<UC_SB_SDSNBA107042MXEntity> entityList = ExecuteQuery<UC_SB_SDSNBA107042MXEntity>(strQuerySql
                    , sqlParameterList, CommandType.Text
                    , entityMap);
                // If several rows share the ZJ value, only the first row returned is kept. No row
                // gives null, so callers must check the result before using it.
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
        /// 查询所有UC_SB_SDSNBA107042MX
        /// </summary>
        /// <returns>UC_SB_SDSNBA107042MX实体列表</returns>
        public List<UC_SB_SDSNBA107042MXEntity> QueryUC_SB_SDSNBA107042MXAll()
        {
            try
            {
                // There is no filter and no order by clause, so rows come back in whatever order
                // the database returns them.
                string strQuerySql = "select * from [UC_SB_SDSNBA107042MX]";
                List<UC_SB_SDSNBA107042MXEntity> entityList = ExecuteQuery<UC_SB_SDSNBA107042MXEntity>(strQuerySql
                    , CommandType.Text, entityMap);
                // Zero rows give null rather than an empty list, so callers that loop over the
                // result must test for null first.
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
        /// 根据查询条件过滤数据
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns>查询结果</returns>
        public List<UC_SB_SDSNBA107042MXEntity> ScreenUC_SB_SDSNBA107042MX(UC_SB_SDSNBA107042MXEntity entity)
        {
            try
            {
                // entity must not be null, because the first property read below would throw
                // NullReferenceException. Parameters are added in the same order their
                // placeholders are appended, which OleDb requires because it binds by position.
                List<OleDbParameter> sqlParameterList = new List<OleDbParameter>();
                // The constant 1=1 condition lets every filter start with " and ", whether or not
                // another filter came before it. With no field set, the query returns the whole
                // table sorted by CZWDXH.
                string strQuerySql = "select * from [UC_SB_SDSNBA107042MX] where 1=1";
                //动态拼接where条件，以及动态设置参数OleDbParameter
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Each string field becomes a substring match by wrapping the parameter in '%'
                    // wildcards inside the SQL, so "01" finds "01", "A01" and "0123". Null and
                    // empty strings are both skipped, so an empty string cannot be used to search
                    // for empty columns.
                    strQuerySql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    sqlParameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strQuerySql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    sqlParameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strQuerySql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    sqlParameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is nullable, so it is filtered only when it has a value, and by equality
                // rather than by pattern. A value of zero still counts as set.
                if (entity.CZWDXH.HasValue == true)
                {
                    strQuerySql += " and [CZWDXH] = @CZWDXH";
                    sqlParameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strQuerySql += " and [GXR] like '%'+@GXR+'%'";
                    sqlParameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strQuerySql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    sqlParameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strQuerySql += " and [HC] like '%'+@HC+'%'";
                    sqlParameterList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.NR))
                {
                    strQuerySql += " and [NR] like '%'+@NR+'%'";
                    sqlParameterList.Add(new OleDbParameter("@NR", entity.NR));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strQuerySql += " and [XM] like '%'+@XM+'%'";
                    sqlParameterList.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZB))
                {
                    strQuerySql += " and [ZB] like '%'+@ZB+'%'";
                    sqlParameterList.Add(new OleDbParameter("@ZB", entity.ZB));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // Even the key column is matched by substring here, so a partial ZJ can return
                    // several rows.
                    strQuerySql += " and [ZJ] like '%'+@ZJ+'%'";
                    sqlParameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // The sort must be appended after every condition, because SQL does not allow
                // further where conditions after order by.
                strQuerySql += " order by [CZWDXH]";
                // For an entity with only BBXMBM = "01" and CZWDXH = 3, the text becomes "select *
                // from [UC_SB_SDSNBA107042MX] where 1=1 and [BBXMBM] like '%'+@BBXMBM+'%' and
                // [CZWDXH] = @CZWDXH order by [CZWDXH]", with the two parameters in that order.
                List<UC_SB_SDSNBA107042MXEntity> entityList = ExecuteQuery<UC_SB_SDSNBA107042MXEntity>(strQuerySql
                    , sqlParameterList, CommandType.Text
                    , entityMap);
                // As in the other queries, no match yields null, not an empty list.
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
        /// 新增UC_SB_SDSNBA107042MX
        /// </summary>
        /// <param name="entity">UC_SB_SDSNBA107042MX实体</param>
        /// <returns>数据库影响行数</returns>
        public int InsertUC_SB_SDSNBA107042MX(UC_SB_SDSNBA107042MXEntity entity)
        {
            try
            {
                // The column list and the value list are built in two passes that test the same
                // fields in the same order. This keeps the nth column name lined up with the nth
                // placeholder and parameter, so a change to one pass must be mirrored in the
                // other.
                string strInsertSql = "insert into [UC_SB_SDSNBA107042MX](";
                #region [Column]
                // A null or empty field is left out of the statement entirely, so the database
                // supplies that column's default or NULL instead of an empty string.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strInsertSql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strInsertSql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strInsertSql += "[CZWDBH],";
                }
                // CZWDXH is tested with HasValue because it is a nullable value, so zero is
                // treated as set and is inserted.
                if (entity.CZWDXH.HasValue == true)
                {
                    strInsertSql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strInsertSql += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strInsertSql += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strInsertSql += "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.NR))
                {
                    strInsertSql += "[NR],";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strInsertSql += "[XM],";
                }
                if (!string.IsNullOrEmpty(entity.ZB))
                {
                    strInsertSql += "[ZB],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strInsertSql += "[ZJ],";
                }
                // Drops the comma after the last column name. At least one field must be set for
                // the final character to be that comma.
                strInsertSql = strInsertSql.Substring(0, strInsertSql.Length - 1);
                strInsertSql += ") values (";
                #endregion
                #region [Value]
                // Parameters are created in this second pass, not the first, so their list order
                // follows the placeholders in the values clause.
                List<OleDbParameter> sqlParameterList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strInsertSql += "@BBXMBM,";
                    sqlParameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strInsertSql += "@BBXMMC,";
                    sqlParameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strInsertSql += "@CZWDBH,";
                    sqlParameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH.HasValue == true)
                {
                    strInsertSql += "@CZWDXH,";
                    sqlParameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strInsertSql += "@GXR,";
                    sqlParameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strInsertSql += "@GXSJ,";
                    sqlParameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strInsertSql += "@HC,";
                    sqlParameterList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.NR))
                {
                    strInsertSql += "@NR,";
                    sqlParameterList.Add(new OleDbParameter("@NR", entity.NR));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strInsertSql += "@XM,";
                    sqlParameterList.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZB))
                {
                    strInsertSql += "@ZB,";
                    sqlParameterList.Add(new OleDbParameter("@ZB", entity.ZB));
                }
                // ZJ is treated like any other optional field, so an entity without a key produces
                // an insert that omits ZJ.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strInsertSql += "@ZJ,";
                    sqlParameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Applies the same trim to the values list. For example, with only NR and ZJ set,
                // the final text is "insert into [UC_SB_SDSNBA107042MX]([NR],[ZJ]) values
                // (@NR,@ZJ)" with parameters @NR and @ZJ in that order.
                strInsertSql = strInsertSql.Substring(0, strInsertSql.Length - 1);
                strInsertSql += ")";
                #endregion
                // ExecuteCompilation runs the statement with the collected parameters, and its
                // result is returned unchanged. The summary describes that result as the
                // affected-row count.
                int result = ExecuteCompilation(strInsertSql, sqlParameterList, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改UC_SB_SDSNBA107042MX
        /// </summary>
        /// <param name="entity">UC_SB_SDSNBA107042MX实体</param>
        /// <returns>数据库影响行数</returns>
        public int UpdateUC_SB_SDSNBA107042MX(UC_SB_SDSNBA107042MXEntity entity)
        {
            try
            {
                // Unlike the insert, the update always writes every column except ZJ, sending a
                // null or empty field as DBNull.Value. A caller changing one field must therefore
                // pass an entity that carries all the other current values, or those columns are
                // cleared.
                string strUpdateSql = "update [UC_SB_SDSNBA107042MX] set ";
                #region [Column = Value]
                List<OleDbParameter> sqlParameterList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strUpdateSql += "[BBXMBM] = @BBXMBM,";
                    sqlParameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // Both branches append the same SET text and differ only in the parameter
                    // value, which keeps the placeholder count fixed at ten.
                    strUpdateSql += "[BBXMBM] = @BBXMBM,";
                    // An empty string is stored as NULL, so reading the row back gives null rather
                    // than "".
                    sqlParameterList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strUpdateSql += "[BBXMMC] = @BBXMMC,";
                    sqlParameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    strUpdateSql += "[BBXMMC] = @BBXMMC,";
                    sqlParameterList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strUpdateSql += "[CZWDBH] = @CZWDBH,";
                    sqlParameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strUpdateSql += "[CZWDBH] = @CZWDBH,";
                    sqlParameterList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // For CZWDXH, zero is a value and is written; only a missing value becomes NULL.
                if (entity.CZWDXH.HasValue == true)
                {
                    strUpdateSql += "[CZWDXH] = @CZWDXH,";
                    sqlParameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strUpdateSql += "[CZWDXH] = @CZWDXH,";
                    sqlParameterList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strUpdateSql += "[GXR] = @GXR,";
                    sqlParameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    strUpdateSql += "[GXR] = @GXR,";
                    sqlParameterList.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strUpdateSql += "[GXSJ] = @GXSJ,";
                    sqlParameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    strUpdateSql += "[GXSJ] = @GXSJ,";
                    sqlParameterList.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strUpdateSql += "[HC] = @HC,";
                    sqlParameterList.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    strUpdateSql += "[HC] = @HC,";
                    sqlParameterList.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NR))
                {
                    strUpdateSql += "[NR] = @NR,";
                    sqlParameterList.Add(new OleDbParameter("@NR", entity.NR));
                }
                else
                {
                    strUpdateSql += "[NR] = @NR,";
                    sqlParameterList.Add(new OleDbParameter("@NR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strUpdateSql += "[XM] = @XM,";
                    sqlParameterList.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    strUpdateSql += "[XM] = @XM,";
                    sqlParameterList.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZB))
                {
                    strUpdateSql += "[ZB] = @ZB,";
                    sqlParameterList.Add(new OleDbParameter("@ZB", entity.ZB));
                }
                else
                {
                    strUpdateSql += "[ZB] = @ZB,";
                    sqlParameterList.Add(new OleDbParameter("@ZB", DBNull.Value));
                }
                // Because all ten assignments are always appended, the removed character is always
                // the comma after "[ZB] = @ZB".
                strUpdateSql = strUpdateSql.Substring(0, strUpdateSql.Length - 1);
                // The key parameter is added after all SET parameters because its placeholder
                // comes last in the text and OleDb binds by position. A ZJ that matches no row
                // leaves the table unchanged.
                strUpdateSql += " where ZJ = @ZJ";
                sqlParameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                #endregion
                // The result of ExecuteCompilation is passed back unchanged, so zero means no row
                // carried that ZJ.
                int result = ExecuteCompilation(strUpdateSql, sqlParameterList, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据guid删除UC_SB_SDSNBA107042MX
        /// </summary>
        /// <param name="deleteGUID">Guid</param>
        /// <returns>数据库影响行数</returns>
        public int DeleteUC_SB_SDSNBA107042MX(string deleteGUID)
        {
            try
            {
                // Exact match on ZJ, so only rows carrying that key are removed, and a key that
                // matches nothing deletes nothing.
                string strDeleteSql = "delete from [UC_SB_SDSNBA107042MX] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> sqlParameterList = new List<OleDbParameter> 
                { 
                    new OleDbParameter("@DeleteGUID",deleteGUID)
                };
                // Returns ExecuteCompilation's result, which the summary describes as the
                // affected-row count.
                int result = ExecuteCompilation(strDeleteSql, sqlParameterList, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据CZWDBH删除
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>数据库影响行数</returns>
        public int DeleteUC_SB_SDSNBA107042MXByCZWDBH(string CZWDBH)
        {
            try
            {
                // CZWDBH is not the key, so this single statement removes every row that shares
                // the value, unlike the ZJ delete above.
                string strDeleteSql = "delete from [UC_SB_SDSNBA107042MX] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> sqlParameterList = new List<OleDbParameter> 
                { 
                    new OleDbParameter("@CZWDBH",CZWDBH)
                };
                // The count returned here can therefore be greater than one.
                int result = ExecuteCompilation(strDeleteSql, sqlParameterList, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
