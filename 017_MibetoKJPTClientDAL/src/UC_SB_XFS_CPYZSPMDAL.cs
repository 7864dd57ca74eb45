/*
 * Data access for the UC_SB_XFS_CPYZSPM table, with the same set of operations as the
 * UC_SB_XFS_CPYZB class: key lookup, full read, substring filter, insert, full-row update and
 * deletes. SQL text and positional OleDb parameters are built side by side, then run through
 * ExecuteQuery with entityMap for reads or ExecuteCompilation for writes. ZJ serves as the row key
 * for lookup, update and single delete, while CZWDBH selects the rows for the group delete. Unlike
 * the sibling filter, this one applies no ordering.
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
    /// Adds only SQL composition for this one table on top of XFSBaseDAL; it keeps no state besides
    /// entityMap.
    /// </summary>
    public class UC_SB_XFS_CPYZSPMDAL : XFSBaseDAL
    {
        /// <summary>
        /// Passed to ExecuteQuery by all three read methods. It is built per instance in the
        /// constructor.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 携带实体映射关系的字典表
        /// </summary>
        public UC_SB_XFS_CPYZSPMDAL()
        {
            // Identity pairs: each column maps to a property of the same name. A column added to
            // the table needs an entry here and in every SQL builder below, and a repeated key
            // makes Dictionary.Add throw.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("DESL", "DESL");
            entityMap.Add("DESL_JLDW", "DESL_JLDW");
            entityMap.Add("LHorHH", "LHorHH");
            entityMap.Add("SL", "SL");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZSPMDM", "ZSPMDM");
            entityMap.Add("ZSPMMC", "ZSPMMC");

        }

        /// <summary>
        /// 根据编号查询
        /// </summary>
        /// <param name="queryGUID">查询的实体编号</param>
        /// <returns>查询到的数据实体</returns>
        public UC_SB_XFS_CPYZSPMEntity QueryUC_SB_XFS_CPYZSPMByGUID(string queryGUID)
        {
            try
            {
                // Exact equality on ZJ, whereas Screen matches ZJ by substring.
                string sql = "select * from [UC_SB_XFS_CPYZSPM] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The name "@QueryGUID" is not used to bind; OleDb fills placeholders in the order
                // parameters are added.
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_XFS_CPYZSPMEntity> queryResult = base.ExecuteQuery<UC_SB_XFS_CPYZSPMEntity>(sql, parameters, CommandType.Text, entityMap);
                // Only the first row is returned when more than one shares the key, and without
                // ORDER BY that row is not fixed. No match returns null.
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
        public List<UC_SB_XFS_CPYZSPMEntity> QueryUC_SB_XFS_CPYZSPMAll()
        {
            try
            {
                string sql = "select * from [UC_SB_XFS_CPYZSPM]";
                // No placeholders, so the overload without a parameter list is used.
                List<UC_SB_XFS_CPYZSPMEntity> queryResult = base.ExecuteQuery<UC_SB_XFS_CPYZSPMEntity>(sql, CommandType.Text, entityMap);
                // An empty table returns null, not an empty list.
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
        public List<UC_SB_XFS_CPYZSPMEntity> ScreenUC_SB_XFS_CPYZSPM(UC_SB_XFS_CPYZSPMEntity entity)
        {
            try
            {
                // entity must be non-null, since each condition below reads one of its properties.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // 1=1 lets each optional condition be appended with a leading " and". If no
                // property is set, the statement returns every row.
                string sql = "select * from [UC_SB_XFS_CPYZSPM] where 1=1";
                // All properties of this entity are tested with IsNullOrEmpty and matched as
                // substrings. For example, DESL of "5" adds [DESL] like '%'+@DESL+'%' and matches
                // "15" or "50".
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (!string.IsNullOrEmpty(entity.DESL))
                {
                    sql += " and [DESL] like '%'+@DESL+'%'";
                    parameters.Add(new OleDbParameter("@DESL", entity.DESL));
                }
                if (!string.IsNullOrEmpty(entity.DESL_JLDW))
                {
                    sql += " and [DESL_JLDW] like '%'+@DESL_JLDW+'%'";
                    parameters.Add(new OleDbParameter("@DESL_JLDW", entity.DESL_JLDW));
                }
                if (!string.IsNullOrEmpty(entity.LHorHH))
                {
                    sql += " and [LHorHH] like '%'+@LHorHH+'%'";
                    parameters.Add(new OleDbParameter("@LHorHH", entity.LHorHH));
                }
                if (!string.IsNullOrEmpty(entity.SL))
                {
                    sql += " and [SL] like '%'+@SL+'%'";
                    parameters.Add(new OleDbParameter("@SL", entity.SL));
                }
                // A partial ZJ can match several rows here, so this is not a key lookup.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZSPMDM))
                {
                    sql += " and [ZSPMDM] like '%'+@ZSPMDM+'%'";
                    parameters.Add(new OleDbParameter("@ZSPMDM", entity.ZSPMDM));
                }
                if (!string.IsNullOrEmpty(entity.ZSPMMC))
                {
                    sql += " and [ZSPMMC] like '%'+@ZSPMMC+'%'";
                    parameters.Add(new OleDbParameter("@ZSPMMC", entity.ZSPMMC));
                }

                // Rows come back in whatever order the database returns them, since no ORDER BY is
                // added. An empty result is turned into null.
                List<UC_SB_XFS_CPYZSPMEntity> queryResult = base.ExecuteQuery<UC_SB_XFS_CPYZSPMEntity>(sql, parameters, CommandType.Text, entityMap);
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
        public int InsertUC_SB_XFS_CPYZSPM(UC_SB_XFS_CPYZSPMEntity entity)
        {
            try
            {
                // The column list here and the values list below are built by two passes with
                // matching conditions and order. Changing one pass without the other shifts values
                // into the wrong columns.
                string sql = "insert into [UC_SB_XFS_CPYZSPM](";
                // A null or empty property is omitted, so the column gets the table's own value
                // for omitted columns.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                if (!string.IsNullOrEmpty(entity.DESL))
                {
                    sql += "[DESL],";
                }
                if (!string.IsNullOrEmpty(entity.DESL_JLDW))
                {
                    sql += "[DESL_JLDW],";
                }
                if (!string.IsNullOrEmpty(entity.LHorHH))
                {
                    sql += "[LHorHH],";
                }
                if (!string.IsNullOrEmpty(entity.SL))
                {
                    sql += "[SL],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZSPMDM))
                {
                    sql += "[ZSPMDM],";
                }
                if (!string.IsNullOrEmpty(entity.ZSPMMC))
                {
                    sql += "[ZSPMMC],";
                }


                // Cuts the trailing comma: with CZWDBH and ZJ set, "...([CZWDBH],[ZJ]," becomes
                // "...([CZWDBH],[ZJ]". The trim assumes at least one property was set.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (!string.IsNullOrEmpty(entity.DESL))
                {
                    sql += "@DESL,";
                    parameters.Add(new OleDbParameter("@DESL", entity.DESL));
                }
                if (!string.IsNullOrEmpty(entity.DESL_JLDW))
                {
                    sql += "@DESL_JLDW,";
                    parameters.Add(new OleDbParameter("@DESL_JLDW", entity.DESL_JLDW));
                }
                if (!string.IsNullOrEmpty(entity.LHorHH))
                {
                    sql += "@LHorHH,";
                    parameters.Add(new OleDbParameter("@LHorHH", entity.LHorHH));
                }
                if (!string.IsNullOrEmpty(entity.SL))
                {
                    sql += "@SL,";
                    parameters.Add(new OleDbParameter("@SL", entity.SL));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZSPMDM))
                {
                    sql += "@ZSPMDM,";
                    parameters.Add(new OleDbParameter("@ZSPMDM", entity.ZSPMDM));
                }
                if (!string.IsNullOrEmpty(entity.ZSPMMC))
                {
                    sql += "@ZSPMMC,";
                    parameters.Add(new OleDbParameter("@ZSPMMC", entity.ZSPMMC));
                }

                // The values list ends as "@CZWDBH,@ZJ)" for that example, with the parameters
                // added in the same order.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // The result from ExecuteCompilation is returned unchanged.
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
        public int UpdateUC_SB_XFS_CPYZSPM(UC_SB_XFS_CPYZSPMEntity entity)
        {
            try
            {
                // Writes all seven non-key columns on each call, replacing the whole row. For
                // example, an entity with only SL = "3" and ZJ = "k" sets SL to 3 and the other
                // six columns to NULL where ZJ is k.
                string sql = "update [UC_SB_XFS_CPYZSPM] set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Both branches produce the same SET fragment; null and empty strings alike bind
                // as DBNull, so an empty string is never stored.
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
                if (!string.IsNullOrEmpty(entity.DESL))
                {
                    sql += "[DESL] = @DESL,";
                    parameters.Add(new OleDbParameter("@DESL", entity.DESL));
                }
                else
                {
                    sql += "[DESL] = @DESL,";
                    parameters.Add(new OleDbParameter("@DESL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DESL_JLDW))
                {
                    sql += "[DESL_JLDW] = @DESL_JLDW,";
                    parameters.Add(new OleDbParameter("@DESL_JLDW", entity.DESL_JLDW));
                }
                else
                {
                    sql += "[DESL_JLDW] = @DESL_JLDW,";
                    parameters.Add(new OleDbParameter("@DESL_JLDW", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LHorHH))
                {
                    sql += "[LHorHH] = @LHorHH,";
                    parameters.Add(new OleDbParameter("@LHorHH", entity.LHorHH));
                }
                else
                {
                    sql += "[LHorHH] = @LHorHH,";
                    parameters.Add(new OleDbParameter("@LHorHH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SL))
                {
                    sql += "[SL] = @SL,";
                    parameters.Add(new OleDbParameter("@SL", entity.SL));
                }
                else
                {
                    sql += "[SL] = @SL,";
                    parameters.Add(new OleDbParameter("@SL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZSPMDM))
                {
                    sql += "[ZSPMDM] = @ZSPMDM,";
                    parameters.Add(new OleDbParameter("@ZSPMDM", entity.ZSPMDM));
                }
                else
                {
                    sql += "[ZSPMDM] = @ZSPMDM,";
                    parameters.Add(new OleDbParameter("@ZSPMDM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZSPMMC))
                {
                    sql += "[ZSPMMC] = @ZSPMMC,";
                    parameters.Add(new OleDbParameter("@ZSPMMC", entity.ZSPMMC));
                }
                else
                {
                    sql += "[ZSPMMC] = @ZSPMMC,";
                    parameters.Add(new OleDbParameter("@ZSPMMC", DBNull.Value));
                }


                // Strips the final comma. The SET list always has seven entries, so a comma is
                // always there to strip.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ is not updatable through this method. Its parameter goes last to line up with
                // the last placeholder under positional binding.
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
        public int DeleteUC_SB_XFS_CPYZSPM(string deleteGUID)
        {
            try
            {
                // Deletes at most the rows whose ZJ equals the argument exactly; no match deletes
                // nothing.
                string sql = "delete from [UC_SB_XFS_CPYZSPM] where [ZJ] = @DeleteGUID";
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
        public int DeleteUC_SB_XFS_CPYZSPMByCZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes all rows sharing the given CZWDBH, however many there are.
                string sql = "delete from [UC_SB_XFS_CPYZSPM] where" +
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
