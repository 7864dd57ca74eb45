/*
 * Data access for the UC_SB_XFS_CPYZB table: reads rows by key, in full or through an optional
 * filter, and inserts, updates and deletes them. Each method builds SQL text and a matching
 * OleDbParameter list, then hands both to the inherited ExecuteQuery for reads or
 * ExecuteCompilation for writes. The ZJ column identifies a single row for the by-key read, the
 * update and the by-key delete. CZWDBH can remove a whole group of rows at once. The read methods
 * return null rather than an empty list when nothing matches.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Holds no state besides entityMap; all connection and execution work comes from XFSBaseDAL,
    /// and this class only composes statement text and parameter lists.
    /// </summary>
    public class UC_SB_XFS_CPYZBDAL : XFSBaseDAL
    {
        /// <summary>
        /// Column-to-property map passed to every ExecuteQuery call below. The constructor fills it
        /// once per instance, so each instance carries its own copy.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 携带实体映射关系的字典表
        /// </summary>
        public UC_SB_XFS_CPYZBDAL()
        {
            // Each key equals its value, so columns and entity properties are paired by identical
            // names. A new column needs an entry here as well as in each SQL builder below.
            // Dictionary.Add throws ArgumentException if the same key is added twice.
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
        /// 根据编号查询
        /// </summary>
        /// <param name="queryGUID">查询的实体编号</param>
        /// <returns>查询到的数据实体</returns>
        public UC_SB_XFS_CPYZBEntity QueryUC_SB_XFS_CPYZBByGUID(string queryGUID)
        {
            try
            {
                // The match on ZJ is exact here, unlike the substring match Screen applies to ZJ.
                string sql = "select * from [UC_SB_XFS_CPYZB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // OleDb binds parameters by position rather than by name, so what matters is that
                // this single parameter fills the single placeholder.
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_XFS_CPYZBEntity> queryResult = base.ExecuteQuery<UC_SB_XFS_CPYZBEntity>(sql, parameters, CommandType.Text, entityMap);
                // If several rows share the key, only the first returned is used, and with no
                // ORDER BY the database decides which row that is. No match gives null, so callers
                // must check for it.
                if (queryResult.Count > 0)
                {
                    return queryResult[0];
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
        /// 查询所有数据
        /// </summary>
        /// <returns>返回所有对象列表</returns>
        public List<UC_SB_XFS_CPYZBEntity> QueryUC_SB_XFS_CPYZBAll()
        {
            try
            {
                string sql = "select * from [UC_SB_XFS_CPYZB]";
                // Uses the ExecuteQuery overload without a parameter list, since this statement
                // has no placeholders.
                List<UC_SB_XFS_CPYZBEntity> queryResult = base.ExecuteQuery<UC_SB_XFS_CPYZBEntity>(sql, CommandType.Text, entityMap);
                // An empty table yields null instead of an empty list, so callers that loop over
                // the result must test for null first.
                if (queryResult.Count > 0)
                {
                    return queryResult;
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
        /// 按实体属性筛选
        /// </summary>
        /// <param name="entity">实体表达式</param>
        /// <returns>按条件查询到的记录</returns>
        public List<UC_SB_XFS_CPYZBEntity> ScreenUC_SB_XFS_CPYZB(UC_SB_XFS_CPYZBEntity entity)
        {
            try
            {
                // entity must not be null: reading its first property would throw
                // NullReferenceException, which the catch passes on to the caller.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The always-true 1=1 lets every optional filter below start with " and", whatever
                // subset of properties is set. With no property set, the query returns the whole
                // table ordered by CZWDXH.
                string sql = "select * from [UC_SB_XFS_CPYZB] where 1=1";
                // String properties filter only when non-null and non-empty, and they match as
                // substrings. For example, BBXMBM of "12" adds [BBXMBM] like '%'+@BBXMBM+'%',
                // which matches "A123". Each placeholder and its parameter are appended together,
                // which keeps the positional order OleDb needs.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BLSLS))
                {
                    sql += " and [BLSLS] like '%'+@BLSLS+'%'";
                    parameters.Add(new OleDbParameter("@BLSLS", entity.BLSLS));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null rather than for emptiness, and it is compared with
                // =, so it filters only on an exact value.
                if (entity.CZWDXH!=null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.DZSL))
                {
                    sql += " and [DZSL] like '%'+@DZSL+'%'";
                    parameters.Add(new OleDbParameter("@DZSL", entity.DZSL));
                }
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    sql += " and [XSE] like '%'+@XSE+'%'";
                    parameters.Add(new OleDbParameter("@XSE", entity.XSE));
                }
                if (!string.IsNullOrEmpty(entity.XSSL))
                {
                    sql += " and [XSSL] like '%'+@XSSL+'%'";
                    parameters.Add(new OleDbParameter("@XSSL", entity.XSSL));
                }
                if (!string.IsNullOrEmpty(entity.YNSE))
                {
                    sql += " and [YNSE] like '%'+@YNSE+'%'";
                    parameters.Add(new OleDbParameter("@YNSE", entity.YNSE));
                }
                // ZJ also matches by substring here, so a partial key can return several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // The ORDER BY must stay after every appended condition, so it is added last.
                sql += " order by [CZWDXH]";
                List<UC_SB_XFS_CPYZBEntity> queryResult = base.ExecuteQuery<UC_SB_XFS_CPYZBEntity>(sql, parameters, CommandType.Text, entityMap);
                // No matching rows gives null, the same as the other read methods.
                if (queryResult.Count > 0)
                {
                    return queryResult;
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
        /// 插入实体
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <returns>执行插入后影响的行数</returns>
        public int InsertUC_SB_XFS_CPYZB(UC_SB_XFS_CPYZBEntity entity)
        {
            try
            {
                // The column list and the values list are built in two separate passes. Their
                // conditions and order must stay identical, or a value lands in the wrong column;
                // OleDb's positional binding makes the same demand on the parameter list.
                string sql = "insert into [UC_SB_XFS_CPYZB](";
                // A null or empty string leaves its column out of the statement entirely, so the
                // table supplies whatever it uses for omitted columns.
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
                // CZWDXH is included whenever it is not null, unlike the string properties, which
                // must also be non-empty.
                if (entity.CZWDXH != null)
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


                // Each entry ends with a comma, so dropping the last character removes the
                // trailing one. For example, with BBXMMC and ZJ set, "...([BBXMMC],[ZJ]," becomes
                // "...([BBXMMC],[ZJ]". At least one property must be set, because the trim assumes
                // a comma is present.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BLSLS))
                {
                    sql += "@BLSLS,";
                    parameters.Add(new OleDbParameter("@BLSLS", entity.BLSLS));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.DZSL))
                {
                    sql += "@DZSL,";
                    parameters.Add(new OleDbParameter("@DZSL", entity.DZSL));
                }
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    sql += "@XSE,";
                    parameters.Add(new OleDbParameter("@XSE", entity.XSE));
                }
                if (!string.IsNullOrEmpty(entity.XSSL))
                {
                    sql += "@XSSL,";
                    parameters.Add(new OleDbParameter("@XSSL", entity.XSSL));
                }
                if (!string.IsNullOrEmpty(entity.YNSE))
                {
                    sql += "@YNSE,";
                    parameters.Add(new OleDbParameter("@YNSE", entity.YNSE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Same trim for the values: the example ends as ") values (@BBXMMC,@ZJ)", with the
                // parameters @BBXMMC then @ZJ in that same order.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // The value ExecuteCompilation returns is passed straight back to the caller.
                int opResult = base.ExecuteCompilation(sql, parameters, CommandType.Text);

                return opResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据实体参数更新数据库表中的相应内容
        /// </summary>
        /// <param name="entity">参与更新的实体对象</param>
        /// <returns>执行更新后影响的行数</returns>
        public int UpdateUC_SB_XFS_CPYZB(UC_SB_XFS_CPYZBEntity entity)
        {
            try
            {
                // Every non-key column is written on each call, so this replaces the whole row
                // rather than patching it. For example, an entity carrying only BBXMMC = "A" and
                // ZJ = "k" sets BBXMMC to A and the other eight columns to NULL on the row whose
                // ZJ is k.
                string sql = "update [UC_SB_XFS_CPYZB] set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Null and empty strings both become DBNull, so an update never stores an empty
                // string. The two branches emit the same SET text and differ only in the bound
                // value.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BLSLS))
                {
                    sql += "[BLSLS] = @BLSLS,";
                    parameters.Add(new OleDbParameter("@BLSLS", entity.BLSLS));
                }
                else
                {
                    sql += "[BLSLS] = @BLSLS,";
                    parameters.Add(new OleDbParameter("@BLSLS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH follows the same rule but checks only for null, so any non-null value is
                // written as given.
                if (entity.CZWDXH!=null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DZSL))
                {
                    sql += "[DZSL] = @DZSL,";
                    parameters.Add(new OleDbParameter("@DZSL", entity.DZSL));
                }
                else
                {
                    sql += "[DZSL] = @DZSL,";
                    parameters.Add(new OleDbParameter("@DZSL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    sql += "[XSE] = @XSE,";
                    parameters.Add(new OleDbParameter("@XSE", entity.XSE));
                }
                else
                {
                    sql += "[XSE] = @XSE,";
                    parameters.Add(new OleDbParameter("@XSE", DBNull.Value));
                }
                 if (!string.IsNullOrEmpty(entity.XSSL))
                {
                    sql += "[XSSL] = @XSSL,";
                    parameters.Add(new OleDbParameter("@XSSL", entity.XSSL));
                }
                else
                {
                    sql += "[XSSL] = @XSSL,";
                    parameters.Add(new OleDbParameter("@XSSL", DBNull.Value));
                }
                 if (!string.IsNullOrEmpty(entity.YNSE))
                {
                    sql += "[YNSE] = @YNSE,";
                    parameters.Add(new OleDbParameter("@YNSE", entity.YNSE));
                }
                else
                {
                    sql += "[YNSE] = @YNSE,";
                    parameters.Add(new OleDbParameter("@YNSE", DBNull.Value));
                }


                // Removes the trailing comma left by the last SET entry. The SET list is never
                // empty, because each column is appended on both branches.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ is absent from the SET list, so the key cannot change here. Its parameter is
                // added last because its placeholder comes last in the text, matching OleDb's
                // positional binding.
                sql += " where ZJ = @ZJ";
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));

                int opResult = base.ExecuteCompilation(sql, parameters, CommandType.Text);

                return opResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据编号删除实体
        /// </summary>
        /// <param name="deleteGUID">编号</param>
        /// <returns>删除操作引起的行数变化</returns>
        public int DeleteUC_SB_XFS_CPYZB(string deleteGUID)
        {
            try
            {
                // Exact match on ZJ; a key that matches no row deletes nothing.
                string sql = "delete from [UC_SB_XFS_CPYZB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                int opResault = base.ExecuteCompilation(sql, parameters, CommandType.Text);

                return opResault;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按CZWDBH批量删除
        /// </summary>
        /// <returns>删除操作引起的行数变化</returns>
        public int DeleteUC_SB_XFS_CPYZBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose CZWDBH equals the argument, which may be many rows at
                // once, so it suits clearing a whole group before re-inserting it.
                string sql = "delete from [UC_SB_XFS_CPYZB] where" +
                " [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                int opResault = base.ExecuteCompilation(sql, parameters, CommandType.Text);
                return opResault;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
