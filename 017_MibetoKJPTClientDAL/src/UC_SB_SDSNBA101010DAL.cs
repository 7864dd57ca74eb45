/*
 * Reads and writes rows of the UC_SB_SDSNBA101010 table, using the same build-then-delegate
 * pattern over the inherited ExecuteQuery and ExecuteCompilation helpers. Each method assembles
 * SQL text and an OleDbParameter list in matching order; read methods also pass the
 * constructor-filled entityMap so results become UC_SB_SDSNBA101010Entity objects. Reads return
 * null when no row matches. Inserts and filters skip blank fields, while updates write blanks as
 * NULL. This table has no LB column in any statement here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// The only state is entityMap, which the constructor fills before any method can run, so every
    /// query sees the complete map.
    /// </summary>
    public class UC_SB_SDSNBA101010DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// 实体类属性对应数据库字符信息，一个属性对应一个数据库字段，一个字段只有一个属性
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造函数，将每条数据库中的数据映射到实体类中
        /// </summary>
        public UC_SB_SDSNBA101010DAL()
        {
            // Ten identical name pairs; there is no LB entry, and no statement in this class reads
            // or writes LB. Adding a key twice would make Dictionary.Add throw and stop
            // construction.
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
        /// 根据GUID查询实体A101010
        /// </summary>
        /// <param name="queryGUID">查询GUID</param>
        /// <returns>A101010实体</returns>
        public UC_SB_SDSNBA101010Entity QueryUC_SB_SDSNBA101010ByGUID(string queryGUID)
        {
            try
            {
                // An exact-equality test on the key column ZJ.
                string strSql = "select * from [UC_SB_SDSNBA101010] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                // The map passed here decides how result columns are assigned to entity
                // properties.
                List<UC_SB_SDSNBA101010Entity> entityList = this.ExecuteQuery<UC_SB_SDSNBA101010Entity>(strSql, paraList, CommandType.Text, this.entityMap);

                // Only the first matching row is returned; no match returns null, so callers must
                // guard against null.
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
                // Any failure propagates to the caller; the method does no handling of its own.
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部实体A101010
        /// </summary>
        /// <returns>A101010实体集合</returns>
        public List<UC_SB_SDSNBA101010Entity> QueryUC_SB_SDSNBA101010All()
        {
            try
            {
                // No placeholders, so the overload without a parameter list is called.
                string strSql = "select * from [UC_SB_SDSNBA101010]";
                List<UC_SB_SDSNBA101010Entity> entityList = this.ExecuteQuery<UC_SB_SDSNBA101010Entity>(strSql, CommandType.Text, this.entityMap);

                // An empty table gives null instead of an empty list.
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
        /// 根据实体查询符合实体值的的实体集合
        /// </summary>
        /// <param name="entity">查询条件实体</param>
        /// <returns>符合实体条件的实体集合</returns>
        public List<UC_SB_SDSNBA101010Entity> ScreenUC_SB_SDSNBA101010(UC_SB_SDSNBA101010Entity entity)
        {
            try
            {
                // entity must be non-null; reading entity.BBXMBM below would otherwise throw
                // NullReferenceException.
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // where 1=1 gives every optional condition a valid place to attach with " and ".
                // An entity with no filled fields therefore returns the whole table, sorted.
                string strSql = "select * from [UC_SB_SDSNBA101010] where 1=1";

                // A filled string field adds a substring LIKE. For example, XM = "A" matches every
                // row whose XM contains A. Null or empty fields add nothing.
                if (!string.IsNullOrEmpty(entity.BBXMBM))//参数值不为空
                {
                    strSql = strSql + " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    paraList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))//参数值不为空
                {
                    strSql = strSql + " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    paraList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))//参数值不为空
                {
                    strSql = strSql + " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                // CZWDXH is tested only against null and matched by equality, not by LIKE.
                if (entity.CZWDXH != null)//参数值不为null
                {
                    strSql = strSql + " and [CZWDXH] = @CZWDXH";
                    paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.GXR))//参数值不为空
                {
                    strSql = strSql + " and [GXR] like '%'+@GXR+'%'";
                    paraList.Add(new OleDbParameter("@GXR", entity.GXR));
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))//参数值不为空
                {
                    strSql = strSql + " and [GXSJ] like '%'+@GXSJ+'%'";
                    paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }

                if (!string.IsNullOrEmpty(entity.HC))//参数值不为空
                {
                    strSql = strSql + " and [HC] like '%'+@HC+'%'";
                    paraList.Add(new OleDbParameter("@HC", entity.HC));
                }

                if (!string.IsNullOrEmpty(entity.JE))//参数值不为空
                {
                    strSql = strSql + " and [JE] like '%'+@JE+'%'";
                    paraList.Add(new OleDbParameter("@JE", entity.JE));
                }

                if (!string.IsNullOrEmpty(entity.XM))//参数值不为空
                {
                    strSql = strSql + " and [XM] like '%'+@XM+'%'";
                    paraList.Add(new OleDbParameter("@XM", entity.XM));
                }

                // ZJ is matched by substring here, so a partial key can return more than one row.
                if (!string.IsNullOrEmpty(entity.ZJ))//参数值不为空
                {
                    strSql = strSql + " and [ZJ] like '%'+@ZJ+'%'";
                    paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // The ordering clause must stay after all conditions; rows are sorted by CZWDXH.
                strSql = strSql + " order by [CZWDXH]";
                // OleDb binds parameters by position, so the order of paraList must follow the
                // order in which placeholders were appended above.
                List<UC_SB_SDSNBA101010Entity> entityList = this.ExecuteQuery<UC_SB_SDSNBA101010Entity>(strSql, paraList, CommandType.Text, this.entityMap);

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
        /// 插入一条数据
        /// </summary>
        /// <param name="entity">数据实体</param>
        /// <returns>操作成功返回1，失败返回0</returns>
        public int InsertUC_SB_SDSNBA101010(UC_SB_SDSNBA101010Entity entity)
        {
            try
            {
                // The column pass and the values pass below must test the same fields in the same
                // order, or values will land in the wrong columns.
                string strSql = "insert into [UC_SB_SDSNBA101010](";
                // Null or empty fields are left out, so their columns are not named in the insert.
                if (!string.IsNullOrEmpty(entity.BBXMBM))//参数值不为空
                {
                    strSql = strSql + "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))//参数值不为空
                {
                    strSql = strSql + "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))//参数值不为空
                {
                    strSql = strSql + "[CZWDBH],";
                }
                if (entity.CZWDXH != null)//参数值不为null
                {
                    strSql = strSql + "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))//参数值不为空
                {
                    strSql = strSql + "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))//参数值不为空
                {
                    strSql = strSql + "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HC))//参数值不为空
                {
                    strSql = strSql + "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.JE))//参数值不为空
                {
                    strSql = strSql + "[JE],";
                }
                if (!string.IsNullOrEmpty(entity.XM))//参数值不为空
                {
                    strSql = strSql + "[XM],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))//参数值不为空
                {
                    strSql = strSql + "[ZJ],";
                }
                // Drops the last comma. For example, with only HC and ZJ set, insert into
                // [UC_SB_SDSNBA101010]([HC],[ZJ], loses its final comma before ") values (" is
                // appended.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql = strSql + ") values (";

                // Parameters are added alongside their placeholders, in the same order as the
                // columns.
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))//参数值不为空
                {
                    strSql = strSql + "@BBXMBM,";
                    paraList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))//参数值不为空
                {
                    strSql = strSql + "@BBXMMC,";
                    paraList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))//参数值不为空
                {
                    strSql = strSql + "@CZWDBH,";
                    paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                if (entity.CZWDXH != null)//参数值不为null
                {
                    strSql = strSql + "@CZWDXH,";
                    paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.GXR))//参数值不为空
                {
                    strSql = strSql + "@GXR,";
                    paraList.Add(new OleDbParameter("@GXR", entity.GXR));
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))//参数值不为空
                {
                    strSql = strSql + "@GXSJ,";
                    paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }

                if (!string.IsNullOrEmpty(entity.HC))//参数值不为空
                {
                    strSql = strSql + "@HC,";
                    paraList.Add(new OleDbParameter("@HC", entity.HC));
                }

                if (!string.IsNullOrEmpty(entity.JE))//参数值不为空
                {
                    strSql = strSql + "@JE,";
                    paraList.Add(new OleDbParameter("@JE", entity.JE));
                }

                if (!string.IsNullOrEmpty(entity.XM))//参数值不为空
                {
                    strSql = strSql + "@XM,";
                    paraList.Add(new OleDbParameter("@XM", entity.XM));
                }

                if (!string.IsNullOrEmpty(entity.ZJ))//参数值不为空
                {
                    strSql = strSql + "@ZJ,";
                    paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // The matching trim for the values list; the HC and ZJ example ends as values
                // (@HC,@ZJ).
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql = strSql + ")";

                // ExecuteCompilation's result is returned as is.
                int num = this.ExecuteCompilation(strSql, paraList, CommandType.Text);

                return num;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按照GUID更新数据
        /// </summary>
        /// <param name="entity">需要更新的实体</param>
        /// <returns>操作成功返回1，失败返回0</returns>
        public int UpdateUC_SB_SDSNBA101010(UC_SB_SDSNBA101010Entity entity)
        {
            try
            {
                // Every non-key column is always set: filled fields take their value and blank
                // ones take DBNull.Value, so fields left empty on the entity clear the stored
                // data.
                string strSql = "update [UC_SB_SDSNBA101010] set ";

                List<OleDbParameter> paraList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))//参数值不为空
                {
                    strSql = strSql + "[BBXMBM] = @BBXMBM,";
                    paraList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // Same placeholder in both branches, so only the bound value changes and the
                    // positional order never shifts.
                    strSql = strSql + "[BBXMBM] = @BBXMBM,";
                    paraList.Add(new OleDbParameter("@BBXMBM", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))//参数值不为空
                {
                    strSql = strSql + "[BBXMMC] = @BBXMMC,";
                    paraList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    strSql = strSql + "[BBXMMC] = @BBXMMC,";
                    paraList.Add(new OleDbParameter("@BBXMMC", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))//参数值不为空
                {
                    strSql = strSql + "[CZWDBH] = @CZWDBH,";
                    paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql = strSql + "[CZWDBH] = @CZWDBH,";
                    paraList.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value));
                }

                // CZWDXH is nulled only when it is null itself.
                if (entity.CZWDXH != null)//参数值不为null
                {
                    strSql = strSql + "[CZWDXH] = @CZWDXH,";
                    paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSql = strSql + "[CZWDXH] = @CZWDXH,";
                    paraList.Add(new OleDbParameter("@CZWDXH", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GXR))//参数值不为空
                {
                    strSql = strSql + "[GXR] = @GXR,";
                    paraList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    strSql = strSql + "[GXR] = @GXR,";
                    paraList.Add(new OleDbParameter("@GXR", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))//参数值不为空
                {
                    strSql = strSql + "[GXSJ] = @GXSJ,";
                    paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    strSql = strSql + "[GXSJ] = @GXSJ,";
                    paraList.Add(new OleDbParameter("@GXSJ", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.HC))//参数值不为空
                {
                    strSql = strSql + "[HC] = @HC,";
                    paraList.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    strSql = strSql + "[HC] = @HC,";
                    paraList.Add(new OleDbParameter("@HC", System.DBNull.Value));
                }


                if (!string.IsNullOrEmpty(entity.JE))//参数值不为空
                {
                    strSql = strSql + "[JE] = @JE,";
                    paraList.Add(new OleDbParameter("@JE", entity.JE));
                }
                else
                {
                    strSql = strSql + "[JE] = @JE,";
                    paraList.Add(new OleDbParameter("@JE", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.XM))//参数值不为空
                {
                    strSql = strSql + "[XM] = @XM,";
                    paraList.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    strSql = strSql + "[XM] = @XM,";
                    paraList.Add(new OleDbParameter("@XM", System.DBNull.Value));
                }

                // Removes the comma after the final set clause.
                strSql = strSql.Substring(0, strSql.Length - 1);
                // ZJ only selects the row and is never assigned, so the key cannot be changed
                // here; a ZJ that matches no row leaves the table unchanged.
                strSql = strSql + " where ZJ = @ZJ";
                // Added last to match the position of its placeholder at the end of the statement.
                paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                int num = this.ExecuteCompilation(strSql, paraList, CommandType.Text);

                return num;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按照指定GUID删除相应数据
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>操作成功返回1，失败返回0</returns>
        public int DeleteUC_SB_SDSNBA101010(string deleteGUID)
        {
            try
            {
                // Deletes only the rows whose key equals deleteGUID exactly.
                string strSql = "delete from [UC_SB_SDSNBA101010] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                int num = this.ExecuteCompilation(strSql, paraList, CommandType.Text);
                return num;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH值删除表中对应的行
        /// </summary>
        /// <param name="CZWDBH"> 操作第一维名称编码 </param>
        /// <returns>操作成功返回1，失败返回0</returns>
        public int DeleteUC_SB_SDSNBA101010ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Because CZWDBH is not the key, this exact match can remove several rows in one
                // call.
                string strSql = "delete from [UC_SB_SDSNBA101010] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                int num = this.ExecuteCompilation(strSql, paraList, CommandType.Text);
                return num;
            }
            catch (Exception ex)
            {
                // Exceptions reach the caller unchanged.
                throw ex;
            }
        }
    }
}
