/*
 * Reads and writes rows of the [UC_SB_HGWS_BT] table with parameterised OleDb SQL and maps each
 * row onto UC_SB_HGWS_BTEntity. Each method builds a SQL string and a matching OleDbParameter
 * list, then passes both to ExecuteQuery or ExecuteCompilation, which are inherited from
 * VATBaseDAL. Reads also pass entityMap. The ZJ column is the row key for lookup, update and
 * delete. Null or empty string fields are left out of filters and inserts, and updates write them
 * as database NULL. Every query returns null, not an empty list, when no row matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Its only instance state is the column map filled by the constructor, and all database access
    /// goes through the base-class execute methods.
    /// </summary>
    public class UC_SB_HGWS_BTDAL : VATBaseDAL
    {
        /// <summary>
        /// 数据集和数据对象映射
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// 无参构造函数，给数据集和数据对象进行映射
        /// </summary>
        public UC_SB_HGWS_BTDAL()
        {
            // Every key maps to the identical name, ten column names in all. These are the same
            // ten columns the filter and insert builders test, and nine of them (all but ZJ)
            // appear in the update builder.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("QYMC", "QYMC");
            entityMap.Add("QYSH", "QYSH");
            entityMap.Add("SSJSRQ", "SSJSRQ");
            entityMap.Add("SSKSRQ", "SSKSRQ");
            entityMap.Add("TBRQ", "TBRQ");
            entityMap.Add("TBZT", "TBZT");
            entityMap.Add("ZJ", "ZJ");

        }
        #region 获取单条数据
        /// <summary>
        /// 获取单条数据包括：CZWDBH，GXR，GXSJ，QYMC，QYSH，SSJSRQ，SSKSRQ，TBRQ，TBZT，ZJ
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_HGWS_BTEntity QueryUC_SB_HGWS_BTByGUID(string queryGUID)
        {
            try
            {
                #region SQL语句
                // ZJ is compared for exact equality here. The filter method matches ZJ by
                // substring instead.
                string sql = @"select * from [UC_SB_HGWS_BT] where [ZJ] = @QueryGUID";
                #endregion

            #region 向SQL语句中传参
            List<OleDbParameter> odbp = new List<OleDbParameter>();
            // OleDb with CommandType.Text binds parameters by position rather than by name, so the
            // list order must follow the placeholder order. Here there is only the one
            // placeholder.
            odbp.Add(new OleDbParameter("@QueryGUID", queryGUID));
            #endregion

            //执行SQL语句，获取一条数据包括：CZWDBH，GXR，GXSJ，QYMC，QYSH，SSJSRQ，SSKSRQ，TBRQ，TBZT，ZJ
            List<UC_SB_HGWS_BTEntity> entity = this.ExecuteQuery<UC_SB_HGWS_BTEntity>(sql, odbp, CommandType.Text, this.entityMap);
            // When several rows share the same ZJ, only the first row returned by ExecuteQuery is
            // kept. When none match, the caller gets null.
            if (entity.Count > 0)
            {
                return entity[0];
            }
            else
            {
                return null;
            }
            }
            catch (Exception err)
            {
                // Any exception from building or running the query is caught and thrown again to
                // the caller. Nothing is logged or swallowed here.
                throw err;
            }
        }
        #endregion

        #region 获取所有数据
        /// <summary>
        /// 获取所有数据包括：CZWDBH，GXR，GXSJ，QYMC，QYSH，SSJSRQ，SSKSRQ，TBRQ，TBZT，ZJ
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_HGWS_BTEntity> QueryUC_SB_HGWS_BTAll()
        {
            try
            {
                #region SQL语句
                // There is no where clause, so every row in the table is read.
                string sql = @"select * from [UC_SB_HGWS_BT]";
                #endregion

                //执行SQL语句，获取所有数据包括：CZWDBH，GXR，GXSJ，QYMC，QYSH，SSJSRQ，SSKSRQ，TBRQ，TBZT，ZJ
                List<UC_SB_HGWS_BTEntity> entity = this.ExecuteQuery<UC_SB_HGWS_BTEntity>(sql, CommandType.Text, this.entityMap);
                // An empty table yields null rather than an empty list, so callers must check for
                // null before iterating or counting.
                if (entity.Count > 0)
                {
                    return entity;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        #endregion

        #region 筛选数据
        /// <summary>
        /// 根据筛选条件得到数据包括：CZWDBH，GXR，GXSJ，QYMC，QYSH，SSJSRQ，SSKSRQ，TBRQ，TBZT，ZJ
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_HGWS_BTEntity> ScreenUC_SB_HGWS_BT(UC_SB_HGWS_BTEntity entity)
        {
            try
            {
                #region 传入查询参数
                // The list is filled in the same order the clauses are appended below. Positional
                // OleDb binding needs that order to match.
                List<OleDbParameter> odbp = new List<OleDbParameter>();
                #endregion

                #region SQL语句
                // The always-true "1=1" lets each optional filter begin with " and" without
                // tracking whether it is the first. If every field is empty, the query returns all
                // rows.
                string sql = @"select * from [UC_SB_HGWS_BT] where 1=1";
                // Each non-empty field adds a substring match, and the conditions combine with
                // AND. For example, QYMC = "abc" appends "[QYMC] like '%'+@QYMC+'%'", which keeps
                // rows whose QYMC contains "abc" anywhere. A null entity throws
                // NullReferenceException here, and the catch below rethrows it.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    odbp.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] like '%'+@GXR+'%'";
                    odbp.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                // GXSJ, SSJSRQ, SSKSRQ and TBRQ are matched as text with LIKE, the same way as the
                // other columns. Their values are passed as strings.
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    odbp.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    sql += " and [QYMC] like '%'+@QYMC+'%'";
                    odbp.Add(new OleDbParameter("@QYMC", entity.QYMC));
                }
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    sql += " and [QYSH] like '%'+@QYSH+'%'";
                    odbp.Add(new OleDbParameter("@QYSH", entity.QYSH));
                }
                if (!string.IsNullOrEmpty(entity.SSJSRQ))
                {
                    sql += " and [SSJSRQ] like '%'+@SSJSRQ+'%'";
                    odbp.Add(new OleDbParameter("@SSJSRQ", entity.SSJSRQ));
                }
                if (!string.IsNullOrEmpty(entity.SSKSRQ))
                {
                    sql += " and [SSKSRQ] like '%'+@SSKSRQ+'%'";
                    odbp.Add(new OleDbParameter("@SSKSRQ", entity.SSKSRQ));
                }
                if (!string.IsNullOrEmpty(entity.TBRQ))
                {
                    sql += " and [TBRQ] like '%'+@TBRQ+'%'";
                    odbp.Add(new OleDbParameter("@TBRQ", entity.TBRQ));
                }
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    sql += " and [TBZT] like '%'+@TBZT+'%'";
                    odbp.Add(new OleDbParameter("@TBZT", entity.TBZT));
                }
                // ZJ is matched by substring here. A partial key can therefore return several
                // rows, unlike the exact match in QueryUC_SB_HGWS_BTByGUID.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    odbp.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                #endregion

                //执行SQL语句得到数据包括：CZWDBH，GXR，GXSJ，QYMC，QYSH，SSJSRQ，SSKSRQ，TBRQ，TBZT，ZJ
                List<UC_SB_HGWS_BTEntity> entitys = this.ExecuteQuery<UC_SB_HGWS_BTEntity>(sql, odbp, CommandType.Text, this.entityMap);
                // No matching rows gives null, consistent with the other query methods.
                if (entitys.Count > 0)
                {
                    return entitys;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception err)
            {
                // Exceptions, including those from the base-class query, propagate to the caller
                // unchanged in type.
                throw err;
            }
        }

        #endregion

        #region 插入
        /// <summary>
        /// 插入数据包括：CZWDBH，GXR，GXSJ，QYMC，QYSH，SSJSRQ，SSKSRQ，TBRQ，TBZT，ZJ
        /// </summary>
        /// <param name="entity">实体BLL</param>
        /// <returns></returns>
        public int InsertUC_SB_HGWS_BT(UC_SB_HGWS_BTEntity entity)
        {
            try
            {
                #region 插入
                // The column list here and the value list below are built in two passes with the
                // same ten conditions in the same order. They must stay in step, or values land in
                // the wrong columns.
                string sql = @"insert into [UC_SB_HGWS_BT](";
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    sql += "[QYMC],";
                }
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    sql += "[QYSH],";
                }
                if (!string.IsNullOrEmpty(entity.SSJSRQ))
                {
                    sql += "[SSJSRQ],";
                }
                if (!string.IsNullOrEmpty(entity.SSKSRQ))
                {
                    sql += "[SSKSRQ],";
                }
                if (!string.IsNullOrEmpty(entity.TBRQ))
                {
                    sql += "[TBRQ],";
                }
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    sql += "[TBZT],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // This removes the trailing comma left by the last column appended. For example,
                // with only QYMC and ZJ set, "([QYMC],[ZJ]," becomes "([QYMC],[ZJ]".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                #endregion

                #region 插入实体参数
                // Placeholders and parameters are appended together, so the parameter order
                // matches both the value list and the column list above.
                List<OleDbParameter> odbp = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    odbp.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "@GXR,";
                    odbp.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "@GXSJ,";
                    odbp.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    sql += "@QYMC,";
                    odbp.Add(new OleDbParameter("@QYMC", entity.QYMC));
                }
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    sql += "@QYSH,";
                    odbp.Add(new OleDbParameter("@QYSH", entity.QYSH));
                }
                if (!string.IsNullOrEmpty(entity.SSJSRQ))
                {
                    sql += "@SSJSRQ,";
                    odbp.Add(new OleDbParameter("@SSJSRQ", entity.SSJSRQ));
                }
                if (!string.IsNullOrEmpty(entity.SSKSRQ))
                {
                    sql += "@SSKSRQ,";
                    odbp.Add(new OleDbParameter("@SSKSRQ", entity.SSKSRQ));
                }
                if (!string.IsNullOrEmpty(entity.TBRQ))
                {
                    sql += "@TBRQ,";
                    odbp.Add(new OleDbParameter("@TBRQ", entity.TBRQ));
                }
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    sql += "@TBZT,";
                    odbp.Add(new OleDbParameter("@TBZT", entity.TBZT));
                }
                // ZJ is inserted only when the entity supplies it, so this method never generates
                // a key itself.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    odbp.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // This trims the last comma and closes the list. With QYMC and ZJ set, the
                // statement ends up as "insert into [UC_SB_HGWS_BT]([QYMC],[ZJ]) values
                // (@QYMC,@ZJ)".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                #endregion

                // The result of ExecuteCompilation is returned to the caller as is.
                return this.ExecuteCompilation(sql, odbp, CommandType.Text);
            }
            catch (Exception err)
            {
                // Any failure while building or running the insert is rethrown to the caller.
                throw err;
            }
        }
        #endregion

        #region 更新
        /// <summary>
        /// 更新数据包括：CZWDBH，GXR，GXSJ，QYMC，QYSH，SSJSRQ，SSKSRQ，TBRQ，TBZT，ZJ
        /// </summary>
        /// <param name="entity">实体BLL</param>
        /// <returns></returns>
        public int UpdateUC_SB_HGWS_BT(UC_SB_HGWS_BTEntity entity)
        {
            try
            {
                #region 更新
                string sql = @"update [UC_SB_HGWS_BT] set ";

                #region 实体更新参数
                List<OleDbParameter> odbp = new List<OleDbParameter>();
                // Unlike insert, every column except ZJ is always in the SET list, and an empty or
                // null field is written as DBNull. An entity with only QYMC filled therefore sets
                // QYMC and clears the other eight columns of the matching row.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    odbp.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    odbp.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    odbp.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    odbp.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    odbp.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    odbp.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    sql += "[QYMC] = @QYMC,";
                    odbp.Add(new OleDbParameter("@QYMC", entity.QYMC));
                }
                else
                {
                    sql += "[QYMC] = @QYMC,";
                    odbp.Add(new OleDbParameter("@QYMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    sql += "[QYSH] = @QYSH,";
                    odbp.Add(new OleDbParameter("@QYSH", entity.QYSH));
                }
                else
                {
                    sql += "[QYSH] = @QYSH,";
                    odbp.Add(new OleDbParameter("@QYSH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SSJSRQ))
                {
                    sql += "[SSJSRQ] = @SSJSRQ,";
                    odbp.Add(new OleDbParameter("@SSJSRQ", entity.SSJSRQ));
                }
                else
                {
                    sql += "[SSJSRQ] = @SSJSRQ,";
                    odbp.Add(new OleDbParameter("@SSJSRQ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SSKSRQ))
                {
                    sql += "[SSKSRQ] = @SSKSRQ,";
                    odbp.Add(new OleDbParameter("@SSKSRQ", entity.SSKSRQ));
                }
                else
                {
                    sql += "[SSKSRQ] = @SSKSRQ,";
                    odbp.Add(new OleDbParameter("@SSKSRQ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.TBRQ))
                {
                    sql += "[TBRQ] = @TBRQ,";
                    odbp.Add(new OleDbParameter("@TBRQ", entity.TBRQ));
                }
                else
                {
                    sql += "[TBRQ] = @TBRQ,";
                    odbp.Add(new OleDbParameter("@TBRQ", DBNull.Value));
                }
                // TBZT is the last SET column, so its trailing comma is the one trimmed next.
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    sql += "[TBZT] = @TBZT,";
                    odbp.Add(new OleDbParameter("@TBZT", entity.TBZT));
                }
                else
                {
                    sql += "[TBZT] = @TBZT,";
                    odbp.Add(new OleDbParameter("@TBZT", DBNull.Value));
                }
                // For example, "...[TBZT] = @TBZT," becomes "...[TBZT] = @TBZT where ZJ = @ZJ".
                // The key parameter is added last because its placeholder comes last in the
                // statement.
                sql = sql.Substring(0, sql.Length - 1);
                sql += " where ZJ = @ZJ";
                // ZJ is not checked for empty. A null or empty key is passed straight through, and
                // rows only change where ZJ matches that value.
                odbp.Add(new OleDbParameter("@ZJ", entity.ZJ));
                #endregion
                #endregion

                // The value from ExecuteCompilation is returned unchanged.
                return this.ExecuteCompilation(sql, odbp, CommandType.Text);
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        #endregion

        #region 根据GUID删除数据包括：CZWDBH，GXR，GXSJ，QYMC，QYSH，SSJSRQ，SSKSRQ，TBRQ，TBZT，ZJ
        /// <summary>
        /// 根据GUID删除数据
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_HGWS_BT(string deleteGUID)
        {
            try
            {
                #region SQL语句
                // The key is compared exactly, so every row whose ZJ equals deleteGUID is removed,
                // and a key with no match deletes nothing.
                string sql = @"delete from [UC_SB_HGWS_BT] where [ZJ] = @DeleteGUID";
                #endregion

                #region 传入实体参数
                List<OleDbParameter> odbp = new List<OleDbParameter>();
                // The parameter name differs from the column name. It only has to line up with the
                // single placeholder, since binding is positional.
                odbp.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                #endregion
                // The return value comes straight from the base-class ExecuteCompilation call.
                return this.ExecuteCompilation(sql, odbp, CommandType.Text);
            }
            catch (Exception err)
            {
                // Exceptions from the delete are rethrown to the caller, just as in the other
                // methods.
                throw err;
            }
        }
        #endregion

    }
}
