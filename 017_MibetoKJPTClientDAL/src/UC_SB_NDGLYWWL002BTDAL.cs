/*
 * Provides reads, filtered searches, inserts, updates and deletes for the UC_SB_NDGLYWWL002BT
 * table over OleDb, building SQL text and parameter lists that are handed to the ExecuteQuery and
 * ExecuteCompilation methods inherited from SDSNBBaseDAL. The queries pass the shared entityMap so
 * that result columns can be matched to entity properties. Rows are looked up and deleted either
 * by ZJ or by CZWDBH, and updates match rows on CZWDBH. The insert and filter methods only include
 * fields that are non-empty (or, for CZWDXH, non-null), while the update writes every field except
 * ZJ.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 重点工作任务表UC_SB_NDGLYWWL002BT数据访问层
    /// </summary>
    public class UC_SB_NDGLYWWL002BTDAL : SDSNBBaseDAL
    {
        //实体类和数据库表映射
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public UC_SB_NDGLYWWL002BTDAL()
        {
            // Every key here is paired with an identical column name, so a renamed column needs
            // only the value changed while the key stays the property name.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BNDSFQDCBFTXY", "BNDSFQDCBFTXY");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("MCZBTQZL", "MCZBTQZL");
            entityMap.Add("SFAYQZBLTQZL", "SFAYQZBLTQZL");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 重点工作任务查询方法
        /// </summary>
        /// <param name="queryGUID">查询的GUID</param>
        /// <returns></returns>
        public UC_SB_NDGLYWWL002BTEntity QueryUC_SB_NDGLYWWL002BTByGUID(string queryGUID)
        {
            try
            {
                // Only the first matching row is returned, so if several rows share the same ZJ,
                // which one comes back depends on the order the database returns them in.
                string sql = "select * from [UC_SB_NDGLYWWL002BT] where [ZJ] = @QueryGUID";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_NDGLYWWL002BTEntity> UC_SB_NDGLYWWL002BTList = ExecuteQuery<UC_SB_NDGLYWWL002BTEntity>(sql, parameters, CommandType.Text, entityMap);
                // Returns null rather than an empty entity when nothing matches, so callers must
                // null-check the result.
                if (UC_SB_NDGLYWWL002BTList.Count > 0)
                    return UC_SB_NDGLYWWL002BTList[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 重点工作任务查询所有方法
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL002BTEntity> QueryUC_SB_NDGLYWWL002BTAll()
        {
            try
            {
                string sql = "select * from [UC_SB_NDGLYWWL002BT]";
                List<UC_SB_NDGLYWWL002BTEntity> UC_SB_NDGLYWWL002BTList = ExecuteQuery<UC_SB_NDGLYWWL002BTEntity>(sql, CommandType.Text, entityMap);

                // An empty table yields null instead of an empty list, so callers cannot iterate
                // the result without a null check.
                if (UC_SB_NDGLYWWL002BTList.Count > 0)
                    return UC_SB_NDGLYWWL002BTList;
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 重点工作任务筛选方法
        /// </summary>
        /// <param name="entity">筛选条件</param>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL002BTEntity> ScreenUC_SB_NDGLYWWL002BT(UC_SB_NDGLYWWL002BTEntity entity)
        {
            // The entity must be non-null, because its properties are read directly and the
            // resulting exception is rethrown by the catch block below.
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // "where 1=1" lets every optional filter below be appended uniformly with a
                // leading " and ", whether or not an earlier filter was added.
                string sql = "select * from [UC_SB_NDGLYWWL002BT] where 1=1";

                // Each non-empty string field becomes a substring match, for example BBXMBM "01"
                // matches a stored value "A01B"; fields that are null or empty impose no
                // condition.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BNDSFQDCBFTXY))
                {
                    sql += " and [BNDSFQDCBFTXY] like '%'+@BNDSFQDCBFTXY+'%'";
                    parameters.Add(new OleDbParameter("@BNDSFQDCBFTXY", entity.BNDSFQDCBFTXY));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                // CZWDXH is tested against null rather than with IsNullOrEmpty and is compared
                // with equality instead of LIKE, so it must match exactly.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    // OleDb binds parameters by position, so each parameter is added immediately
                    // after its placeholder is appended to keep both in the same order.
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] like '%'+@GXR+'%'";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }

                if (!string.IsNullOrEmpty(entity.MCZBTQZL))
                {
                    sql += " and [MCZBTQZL] like '%'+@MCZBTQZL+'%'";
                    parameters.Add(new OleDbParameter("@MCZBTQZL", entity.MCZBTQZL));
                }

                if (!string.IsNullOrEmpty(entity.SFAYQZBLTQZL))
                {
                    sql += " and [SFAYQZBLTQZL] like '%'+@SFAYQZBLTQZL+'%'";
                    parameters.Add(new OleDbParameter("@SFAYQZBLTQZL", entity.SFAYQZBLTQZL));
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }


                // Results are sorted by CZWDXH on every call, whichever filters were applied.
                sql += " order by [CZWDXH]";
                
                List<UC_SB_NDGLYWWL002BTEntity> UC_SB_NDGLYWWL002BTList = ExecuteQuery<UC_SB_NDGLYWWL002BTEntity>(sql, parameters, CommandType.Text, entityMap);

                // As in the other queries, no matches produces null rather than an empty list.
                if (UC_SB_NDGLYWWL002BTList.Count > 0)
                    return UC_SB_NDGLYWWL002BTList;
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 重点工作任务插入方法
        /// </summary>
        /// <param name="entity">插入实体</param>
        /// <returns></returns>
        public int InsertUC_SB_NDGLYWWL002BT(UC_SB_NDGLYWWL002BTEntity entity)
        {
            try
            {
                // The column list and the values list are built in two separate passes, and both
                // passes must test the same conditions in the same order so that columns,
                // placeholders and parameters line up.
                string sql = "insert into [UC_SB_NDGLYWWL002BT](";

                // Fields that are null or empty are left out of the insert entirely, so those
                // columns receive whatever value the database supplies by default.
                if(!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                if(!string.IsNullOrEmpty(entity.BNDSFQDCBFTXY))
                {
                    sql += "[BNDSFQDCBFTXY],";
                }
                if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                if(entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }
                if(!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR],";
                }
                if(!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ],";
                }
                if(!string.IsNullOrEmpty(entity.MCZBTQZL))
                {
                    sql += "[MCZBTQZL],";
                }
                if(!string.IsNullOrEmpty(entity.SFAYQZBLTQZL))
                {
                    sql += "[SFAYQZBLTQZL],";
                }
                if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                

                // Removes the trailing comma left by the last column appended; for example
                // "...[GXR],[ZJ]," becomes "...[GXR],[ZJ]".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";

                // With only GXR="li" and ZJ="g1" set, the finished statement is "insert into
                // [UC_SB_NDGLYWWL002BT]([GXR],[ZJ]) values (@GXR,@ZJ)", with the two parameters
                // added in that same order.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BNDSFQDCBFTXY))
                {
                    sql += "@BNDSFQDCBFTXY,";
                    parameters.Add(new OleDbParameter("@BNDSFQDCBFTXY", entity.BNDSFQDCBFTXY));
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
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "@GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "@GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.MCZBTQZL))
                {
                    sql += "@MCZBTQZL,";
                    parameters.Add(new OleDbParameter("@MCZBTQZL", entity.MCZBTQZL));
                }
                if (!string.IsNullOrEmpty(entity.SFAYQZBLTQZL))
                {
                    sql += "@SFAYQZBLTQZL,";
                    parameters.Add(new OleDbParameter("@SFAYQZBLTQZL", entity.SFAYQZBLTQZL));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                

                // Removes the comma after the last placeholder before closing the values list.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // Returns the int produced by ExecuteCompilation for the insert statement.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 重点工作任务更新方法
        /// </summary>
        /// <param name="entity">更新实体</param>
        /// <returns></returns>
        public int UpdateUC_SB_NDGLYWWL002BT(UC_SB_NDGLYWWL002BTEntity entity)
        {
            try
            {
                // Unlike the insert, every column except ZJ is always written, so a field left
                // null or empty on the entity clears the stored value to DBNull instead of keeping
                // it.
                string sql = "update [UC_SB_NDGLYWWL002BT] set ";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Both branches append the same SET fragment and differ only in the parameter
                // value: the entity value, or DBNull.Value when it is empty.
                if(!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BNDSFQDCBFTXY))
                {
                    sql += "[BNDSFQDCBFTXY] = @BNDSFQDCBFTXY,";
                    parameters.Add(new OleDbParameter("@BNDSFQDCBFTXY", entity.BNDSFQDCBFTXY));
                }
                else
                {
                    sql += "[BNDSFQDCBFTXY] = @BNDSFQDCBFTXY,";
                    parameters.Add(new OleDbParameter("@BNDSFQDCBFTXY", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value));
                }

                // CZWDXH is checked only for null; any non-null value, zero included, is written
                // as it is.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.MCZBTQZL))
                {
                    sql += "[MCZBTQZL] = @MCZBTQZL,";
                    parameters.Add(new OleDbParameter("@MCZBTQZL", entity.MCZBTQZL));
                }
                else
                {
                    sql += "[MCZBTQZL] = @MCZBTQZL,";
                    parameters.Add(new OleDbParameter("@MCZBTQZL", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.SFAYQZBLTQZL))
                {
                    sql += "[SFAYQZBLTQZL] = @SFAYQZBLTQZL,";
                    parameters.Add(new OleDbParameter("@SFAYQZBLTQZL", entity.SFAYQZBLTQZL));
                }
                else
                {
                    sql += "[SFAYQZBLTQZL] = @SFAYQZBLTQZL,";
                    parameters.Add(new OleDbParameter("@SFAYQZBLTQZL", System.DBNull.Value));
                }

         
                // Removes the comma after the last SET assignment before the WHERE clause is
                // added.
                sql = sql.Substring(0, sql.Length - 1);
                // Rows are matched on CZWDBH rather than on ZJ, so every row that shares the given
                // CZWDBH receives the same values.
                sql += " where CZWDBH = @CZWDBH";
                // This parameter is added last so that it lines up with the WHERE placeholder,
                // which comes after all the SET placeholders in the text.
                parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 重点工作任务删除方法
        /// </summary>
        /// <param name="deleteGUID">删除的GUID</param>
        /// <returns></returns>
        public int DeleteUC_SB_NDGLYWWL002BT(string deleteGUID)
        {
            try
            {
                // Removes the rows whose ZJ equals the given value and returns the int produced by
                // ExecuteCompilation.
                string sql = "delete from [UC_SB_NDGLYWWL002BT] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Removes every row whose CZWDBH equals the given value, which may be more than one row,
        /// unlike the ZJ-based delete above.
        /// </summary>
        public int DeleteUC_SB_NDGLYWWL002BTByCZWDBH(string CZWDBH)
        {
            try
            {
                string sql = "delete from [UC_SB_NDGLYWWL002BT] where [CZWDBH] = @CZWDBH";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
