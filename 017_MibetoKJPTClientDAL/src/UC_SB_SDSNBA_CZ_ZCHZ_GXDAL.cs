/*
 * Reads and writes rows of the [UC_SB_SDSNBA_CZ_ZCHZ_GX] table through OLE DB, using ZJ as the key
 * for single-row lookup, update and delete, and CZWDBH as a second key for bulk delete. Every
 * method builds SQL text with @-named parameters and hands it to the base-class helpers.
 * ExecuteQuery runs selects and receives the shared entityMap, and ExecuteCompilation runs
 * inserts, updates and deletes, whose int result is returned unchanged. Insert and screen include
 * only the fields the entity carries, while update writes all nine non-key columns and stores NULL
 * for empty ones. Select methods return null instead of an empty list when nothing matches.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace Mibeto.KJPT.ClientDAL
{
    public class UC_SB_SDSNBA_CZ_ZCHZ_GXDAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Column-name map filled once in the constructor and passed to every ExecuteQuery call;
        /// each of its ten keys maps to an identical string that matches a column name used in the
        /// SQL below, so a new column must be added here as well as in each builder.
        /// </summary>
        Dictionary<String, String> entityMap = new Dictionary<string, string>();

        public UC_SB_SDSNBA_CZ_ZCHZ_GXDAL() {
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GDMC", "GDMC");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HCCGBL", "HCCGBL");
            entityMap.Add("HCCGSJ", "HCCGSJ");
            entityMap.Add("HRCGBL", "HRCGBL");
            entityMap.Add("HRCGSJ", "HRCGSJ");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 通过GUID查询UC_SB_SDSNBA_CZ_ZCHZ_GX实体类
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>查询到的UC_SB_SDSNBA_CZ_ZCHZ_GX实体类，如果Count ＞ 0 的情况下返回第一行，否则返回null</returns>
        public UC_SB_SDSNBA_CZ_ZCHZ_GXEntity QueryUC_SB_SDSNBA_CZ_ZCHZ_GXByGUID(String queryGUID)
        {
            try
            {
                // Matches ZJ exactly, unlike the screen method, which matches ZJ as a substring.
                String doSql = "select * from [UC_SB_SDSNBA_CZ_ZCHZ_GX] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                    parms.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_SDSNBA_CZ_ZCHZ_GXEntity> result = ExecuteQuery<UC_SB_SDSNBA_CZ_ZCHZ_GXEntity>(doSql, parms, CommandType.Text, entityMap);
                // If several rows share the same ZJ, only the first row ExecuteQuery returns is
                // used; the rest are ignored.
                if (result.Count > 0)
                {
                    return result[0];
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
        /// 查询uC_SB_SDSNBA_CZ_ZCHZ_GX下全部UC_SB_SDSNBA_CZ_ZCHZ_GX实体类
        /// </summary>
        /// <returns>uC_SB_SDSNBA_CZ_ZCHZ_GX下全部UC_SB_SDSNBA_CZ_ZCHZ_GX实体类</returns>
        public List<UC_SB_SDSNBA_CZ_ZCHZ_GXEntity> QueryUC_SB_SDSNBA_CZ_ZCHZ_GXAll() {
            try {
                String doSql = "select * from [UC_SB_SDSNBA_CZ_ZCHZ_GX]";
                List<UC_SB_SDSNBA_CZ_ZCHZ_GXEntity> result = ExecuteQuery<UC_SB_SDSNBA_CZ_ZCHZ_GXEntity>(doSql, CommandType.Text, entityMap);
                // Returns null rather than an empty list when the table has no rows, so callers
                // must null-check before iterating.
                if (result.Count > 0)
                {
                    return result;
                }
                else
                {
                    return null;
                }
            } catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 筛选UC_SB_SDSNBA_CZ_ZCHZ_GX
        /// </summary>
        /// <param name="entity">查询实体类</param>
        /// <returns>查询得到的uC_SB_SDSNBA_CZ_ZCHZ_GX实体类集合</returns>
        public List<UC_SB_SDSNBA_CZ_ZCHZ_GXEntity> ScreenUC_SB_SDSNBA_CZ_ZCHZ_GX(UC_SB_SDSNBA_CZ_ZCHZ_GXEntity entity) {
            try
            {
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // "where 1=1" lets every optional filter below start with " and" whatever filters
                // came before it. For example, an entity with only GDMC="ab" and GXR="x" set
                // yields "... where 1=1 and [GDMC] like '%'+@GDMC+'%' and [GXR] like '%'+@GXR+'%'"
                // with two parameters in that order.
                String doSql = "select * from [UC_SB_SDSNBA_CZ_ZCHZ_GX] where 1=1";
                // A null or empty string field adds no condition, so an entity with nothing set
                // returns every row. A null entity throws NullReferenceException here.
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    doSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null, not for emptiness, and is compared with
                // equality instead of LIKE. Any non-null value therefore becomes an exact filter.
                if (entity.CZWDXH!=null)
                {
                    doSql += " and [CZWDXH] = @CZWDXH";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.GDMC))
                {
                    doSql += " and [GDMC] like '%'+@GDMC+'%'";
                    parms.Add(new OleDbParameter("@GDMC", entity.GDMC));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    doSql += " and [GXR] like '%'+@GXR+'%'";
                    parms.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    doSql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!String.IsNullOrEmpty(entity.HCCGBL))
                {
                    doSql += " and [HCCGBL] like '%'+@HCCGBL+'%'";
                    parms.Add(new OleDbParameter("@HCCGBL", entity.HCCGBL));
                }
                if (!String.IsNullOrEmpty(entity.HCCGSJ))
                {
                    doSql += " and [HCCGSJ] like '%'+@HCCGSJ+'%'";
                    parms.Add(new OleDbParameter("@HCCGSJ", entity.HCCGSJ));
                }
                if (!String.IsNullOrEmpty(entity.HRCGBL))
                {
                    doSql += " and [HRCGBL] like '%'+@HRCGBL+'%'";
                    parms.Add(new OleDbParameter("@HRCGBL", entity.HRCGBL));
                }
                if (!String.IsNullOrEmpty(entity.HRCGSJ))
                {
                    doSql += " and [HRCGSJ] like '%'+@HRCGSJ+'%'";
                    parms.Add(new OleDbParameter("@HRCGSJ", entity.HRCGSJ));
                }
                // ZJ is filtered with LIKE here, so a partial key can match several rows. The
                // exact-match lookup is QueryUC_SB_SDSNBA_CZ_ZCHZ_GXByGUID.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    doSql += " and [ZJ] like '%'+@ZJ+'%'";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // OLE DB binds parameters by position, not by name, so parms must be added in the
                // same order as the placeholders appear in doSql. Each block above appends both in
                // the same step, which keeps them aligned.
                List<UC_SB_SDSNBA_CZ_ZCHZ_GXEntity> result = ExecuteQuery<UC_SB_SDSNBA_CZ_ZCHZ_GXEntity>(doSql, parms, CommandType.Text, entityMap);
                // As in the full-table query, no match gives null instead of an empty list.
                if (result.Count > 0)
                {
                    return result;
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
        /// 添加UC_SB_SDSNBA_CZ_ZCHZ_GX
        /// </summary>
        /// <param name="entity">待添加实体类,UC_SB_SDSNBA_CZ_ZCHZ_GXEntity</param>
        /// <returns>受影响行数</returns>
        public int InsertUC_SB_SDSNBA_CZ_ZCHZ_GX(UC_SB_SDSNBA_CZ_ZCHZ_GXEntity entity)
        {
            try
            {
                // The column list and the values list are built in two separate passes. Both
                // passes must test the same fields with the same conditions in the same order,
                // otherwise columns and values misalign.
                String doSql = "insert into [UC_SB_SDSNBA_CZ_ZCHZ_GX](";
                // Empty fields are left out of the insert entirely, so those columns get whatever
                // the table supplies when no value is given.
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    doSql += "[CZWDBH],";
                }
                // CZWDXH is included whenever it is non-null, using the same test as in the values
                // pass below.
                if (entity.CZWDXH != null)
                {
                    doSql += "[CZWDXH],";
                }
                if (!String.IsNullOrEmpty(entity.GDMC))
                {
                    doSql += "[GDMC],";
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    doSql += "[GXR],";
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    doSql += "[GXSJ],";
                }
                if (!String.IsNullOrEmpty(entity.HCCGBL))
                {
                    doSql += "[HCCGBL],";
                }
                if (!String.IsNullOrEmpty(entity.HCCGSJ))
                {
                    doSql += "[HCCGSJ],";
                }
                if (!String.IsNullOrEmpty(entity.HRCGBL))
                {
                    doSql += "[HRCGBL],";
                }
                if (!String.IsNullOrEmpty(entity.HRCGSJ))
                {
                    doSql += "[HRCGSJ],";
                }
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    doSql += "[ZJ],";
                }
                // Drops the trailing comma of the last column appended. This needs at least one
                // non-empty field; otherwise the character removed is the opening parenthesis.
                doSql = doSql.Substring(0, doSql.Length - 1);
                doSql += ") values (";
                // Parameters are collected only in this second pass, in placeholder order, because
                // OLE DB binds them by position. For example, CZWDBH="A" and ZJ="k" give "insert
                // into [UC_SB_SDSNBA_CZ_ZCHZ_GX]([CZWDBH],[ZJ]) values (@CZWDBH,@ZJ)" with two
                // parameters.
                List<OleDbParameter> parms = new List<OleDbParameter>();
                                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    doSql += "@CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                                if (entity.CZWDXH != null)
                {
                    doSql += "@CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                                if (!String.IsNullOrEmpty(entity.GDMC))
                {
                    doSql += "@GDMC,";
                    parms.Add(new OleDbParameter("@GDMC", entity.GDMC));
                }
                                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    doSql += "@GXR,";
                    parms.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    doSql += "@GXSJ,";
                    parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                                if (!String.IsNullOrEmpty(entity.HCCGBL))
                {
                    doSql += "@HCCGBL,";
                    parms.Add(new OleDbParameter("@HCCGBL", entity.HCCGBL));
                }
                                if (!String.IsNullOrEmpty(entity.HCCGSJ))
                {
                    doSql += "@HCCGSJ,";
                    parms.Add(new OleDbParameter("@HCCGSJ", entity.HCCGSJ));
                }
                                if (!String.IsNullOrEmpty(entity.HRCGBL))
                {
                    doSql += "@HRCGBL,";
                    parms.Add(new OleDbParameter("@HRCGBL", entity.HRCGBL));
                }
                                if (!String.IsNullOrEmpty(entity.HRCGSJ))
                {
                    doSql += "@HRCGSJ,";
                    parms.Add(new OleDbParameter("@HRCGSJ", entity.HRCGSJ));
                }
                                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    doSql += "@ZJ,";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Removes the last placeholder's trailing comma before the values list is closed.
                doSql = doSql.Substring(0, doSql.Length - 1);
                doSql += ")";
                // Returns the base helper's count for the insert; this method makes no check for
                // an existing ZJ.
                return ExecuteCompilation(doSql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新UC_SB_SDSNBA_CZ_ZCHZ_GX
        /// </summary>
        /// <param name="entity">待更新实体类,UC_SB_SDSNBA_CZ_ZCHZ_GXEntity</param>
        /// <returns>受影响行数</returns>
        public int UpdateUC_SB_SDSNBA_CZ_ZCHZ_GX(UC_SB_SDSNBA_CZ_ZCHZ_GXEntity entity)
        {
            try
            {
                // Every non-key column is assigned on each call, so this is a full overwrite, not
                // a partial update. Callers must pass an entity carrying all the values to keep.
                String doSql = "update [UC_SB_SDSNBA_CZ_ZCHZ_GX] set ";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                                // Each field takes one of two branches with identical SQL text;
                                // only the bound value differs. Null or empty strings are stored
                                // as DBNull, so an empty string is written to the database as
                                // NULL.
                                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    doSql += "[CZWDBH] = @CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }else
                {
                    doSql += "[CZWDBH] = @CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                                // CZWDXH becomes NULL only when it is null itself; any other value
                                // is written as given.
                                if (entity.CZWDXH != null)
                {
                    doSql += "[CZWDXH] = @CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }else
                {
                    doSql += "[CZWDXH] = @CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                                if (!String.IsNullOrEmpty(entity.GDMC))
                {
                    doSql += "[GDMC] = @GDMC,";
                    parms.Add(new OleDbParameter("@GDMC", entity.GDMC));
                }else
                {
                    doSql += "[GDMC] = @GDMC,";
                    parms.Add(new OleDbParameter("@GDMC", DBNull.Value));
                }
                                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    doSql += "[GXR] = @GXR,";
                    parms.Add(new OleDbParameter("@GXR", entity.GXR));
                }else
                {
                    doSql += "[GXR] = @GXR,";
                    parms.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    doSql += "[GXSJ] = @GXSJ,";
                    parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }else
                {
                    doSql += "[GXSJ] = @GXSJ,";
                    parms.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                                if (!String.IsNullOrEmpty(entity.HCCGBL))
                {
                    doSql += "[HCCGBL] = @HCCGBL,";
                    parms.Add(new OleDbParameter("@HCCGBL", entity.HCCGBL));
                }else
                {
                    doSql += "[HCCGBL] = @HCCGBL,";
                    parms.Add(new OleDbParameter("@HCCGBL", DBNull.Value));
                }
                                if (!String.IsNullOrEmpty(entity.HCCGSJ))
                {
                    doSql += "[HCCGSJ] = @HCCGSJ,";
                    parms.Add(new OleDbParameter("@HCCGSJ", entity.HCCGSJ));
                }else
                {
                    doSql += "[HCCGSJ] = @HCCGSJ,";
                    parms.Add(new OleDbParameter("@HCCGSJ", DBNull.Value));
                }
                                if (!String.IsNullOrEmpty(entity.HRCGBL))
                {
                    doSql += "[HRCGBL] = @HRCGBL,";
                    parms.Add(new OleDbParameter("@HRCGBL", entity.HRCGBL));
                }else
                {
                    doSql += "[HRCGBL] = @HRCGBL,";
                    parms.Add(new OleDbParameter("@HRCGBL", DBNull.Value));
                }
                                if (!String.IsNullOrEmpty(entity.HRCGSJ))
                {
                    doSql += "[HRCGSJ] = @HRCGSJ,";
                    parms.Add(new OleDbParameter("@HRCGSJ", entity.HRCGSJ));
                }else
                {
                    doSql += "[HRCGSJ] = @HRCGSJ,";
                    parms.Add(new OleDbParameter("@HRCGSJ", DBNull.Value));
                }
                // Nine assignments are always appended, so a trailing comma is always present for
                // this trim to remove.
                doSql = doSql.Substring(0, doSql.Length - 1);
                // The key parameter is added after all nine SET parameters, matching its position
                // as the last placeholder in the text, which positional binding requires.
                doSql += " where ZJ = @ZJ";
                // ZJ is bound as given, with no emptiness check; a ZJ that matches no row leaves
                // the table unchanged.
                parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(doSql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过GUID删除UC_SB_SDSNBA_CZ_ZCHZ_GX实体类
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>受影响行数</returns>
        public int DeleteUC_SB_SDSNBA_CZ_ZCHZ_GX(String deleteGUID)
        {
            try
            {
                // Removes the row or rows whose ZJ equals deleteGUID exactly and returns the count
                // from ExecuteCompilation.
                String doSql = "delete from [UC_SB_SDSNBA_CZ_ZCHZ_GX] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(doSql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过文档编号删除UC_SB_SDSNBA_CZ_ZCHZ_GX实体类
        /// </summary>
        /// <param name="CZWDBH">文档编号</param>
        /// <returns>受影响行数</returns>
        public int DeleteUC_SB_SDSNBA_CZ_ZCHZ_GXCZWDBH(String CZWDBH)
        {
            try
            {
                // CZWDBH is not the row key, so one call can remove many rows. The returned count
                // reports how many rows were removed.
                String doSql = "delete from [UC_SB_SDSNBA_CZ_ZCHZ_GX] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return ExecuteCompilation(doSql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
