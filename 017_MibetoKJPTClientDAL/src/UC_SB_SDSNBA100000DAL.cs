/*
 * Reads and writes rows of the UC_SB_SDSNBA100000 table through the ExecuteQuery and
 * ExecuteCompilation helpers inherited from SDSNBBaseDAL. Every method follows the same path: it
 * builds SQL text with parameter placeholders, builds an OleDbParameter list in the same order,
 * and passes both to a base helper. Reads also pass the entityMap filled in the constructor, so
 * rows come back as UC_SB_SDSNBA100000Entity objects; when nothing matches they return null rather
 * than an empty list. Blank string fields count as absent when inserting or filtering, but become
 * NULL when updating.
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
    /// Each instance builds its own entityMap in the constructor and keeps no other state, so one
    /// instance can be reused for any number of calls.
    /// </summary>
    public class UC_SB_SDSNBA100000DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// 实体类属性对应数据库字符信息，一个属性对应一个数据库字段，一个字段只有一个属性
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造函数，将每条数据库中的数据映射到实体类中
        /// </summary>
        public UC_SB_SDSNBA100000DAL()
        {
            // Every key equals its value, so entity property names and table column names are the
            // same here; Dictionary.Add throws ArgumentException on a repeated key, so each name
            // may be added only once.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JE", "JE");
            entityMap.Add("LB", "LB");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询实体A100000
        /// </summary>
        /// <param name="queryGUID">查询GUID</param>
        /// <returns>A100000实体</returns>
        public UC_SB_SDSNBA100000Entity QueryUC_SB_SDSNBA100000ByGUID(string queryGUID)
        {
            try
            {
                // Compares the key column ZJ for exact equality with queryGUID, unlike the
                // substring match on ZJ in ScreenUC_SB_SDSNBA100000.
                string strSql = "select * from [UC_SB_SDSNBA100000] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                // The map is passed in so the base helper can pair result columns with entity
                // properties.
                List<UC_SB_SDSNBA100000Entity> entityList = this.ExecuteQuery<UC_SB_SDSNBA100000Entity>(strSql, paraList, CommandType.Text, this.entityMap);

                // When several rows share the key, only the first one in result order is returned;
                // when none match, the caller receives null and must check for it before use.
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }
                else
                {
                    return null;
                }
            }
            catch(Exception ex)
            {
                // Errors from building or running the query reach the caller unchanged; this
                // method adds no recovery or logging.
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部实体A100000
        /// </summary>
        /// <returns>A100000实体集合</returns>
        public List<UC_SB_SDSNBA100000Entity> QueryUC_SB_SDSNBA100000All()
        {
            try
            {
                // The statement has no placeholders, so the overload of ExecuteQuery that takes no
                // parameter list is used.
                string strSql = "select * from [UC_SB_SDSNBA100000]";
                List<UC_SB_SDSNBA100000Entity> entityList = this.ExecuteQuery<UC_SB_SDSNBA100000Entity>(strSql, CommandType.Text, this.entityMap);

                // An empty table yields null, not an empty list, so a caller that loops over the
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
        /// 根据实体查询符合实体值的的实体集合
        /// </summary>
        /// <param name="entity">查询条件实体</param>
        /// <returns>符合实体条件的实体集合</returns>
        public List<UC_SB_SDSNBA100000Entity> ScreenUC_SB_SDSNBA100000(UC_SB_SDSNBA100000Entity entity)
        {
            try
            {
                // entity must not be null: the first field access below would throw
                // NullReferenceException.
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // Starting with where 1=1 lets every optional condition be appended as " and ..."
                // without checking whether it is the first; if no field is filled, the statement
                // selects every row.
                string strSql = "select * from [UC_SB_SDSNBA100000] where 1=1";

                // Each filled string field adds a substring test. For example, BBXMBM = "12"
                // appends [BBXMBM] like '%'+@BBXMBM+'%', which matches any stored value containing
                // 12. A null or empty field adds no condition.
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

                // CZWDXH is checked only for null, not for emptiness, and it is compared by
                // equality rather than by LIKE.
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

                if (!string.IsNullOrEmpty(entity.LB))//参数值不为空
                {
                    strSql = strSql + " and [LB] like '%'+@LB+'%'";
                    paraList.Add(new OleDbParameter("@LB", entity.LB));
                }

                if (!string.IsNullOrEmpty(entity.XM))//参数值不为空
                {
                    strSql = strSql + " and [XM] like '%'+@XM+'%'";
                    paraList.Add(new OleDbParameter("@XM", entity.XM));
                }

                // Here even the key column ZJ matches by substring, so a partial key can return
                // several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))//参数值不为空
                {
                    strSql = strSql + " and [ZJ] like '%'+@ZJ+'%'";
                    paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Every condition must be appended before this clause, because SQL allows no where
                // condition after order by. Results are sorted by CZWDXH.
                strSql = strSql+" order by [CZWDXH]";
                // OleDb binds parameters by position, so paraList must list the parameters in the
                // same order as their placeholders in strSql; the conditions above keep both in
                // step.
                List<UC_SB_SDSNBA100000Entity> entityList = this.ExecuteQuery<UC_SB_SDSNBA100000Entity>(strSql, paraList, CommandType.Text, this.entityMap);

                // No match gives null, the same as the other read methods.
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                else
                {
                    return null;
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入一条数据
        /// </summary>
        /// <param name="entity">数据实体</param>
        /// <returns>操作成功返回1，失败返回0</returns>
        public int InsertUC_SB_SDSNBA100000(UC_SB_SDSNBA100000Entity entity)
        {
            try
            {
                // The column list and the values list are built in two separate passes that use
                // the same tests in the same field order. If one pass changes without the other,
                // columns and values no longer line up.
                string strSql = "insert into [UC_SB_SDSNBA100000](";
                // A null or empty field is left out of the statement entirely, so that column gets
                // whatever the table supplies for a column that is not named.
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
                // CZWDXH is included whenever it is non-null, by the same rule as in the filter
                // method.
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
                if (!string.IsNullOrEmpty(entity.LB))//参数值不为空
                {
                    strSql = strSql + "[LB],";
                }
                if (!string.IsNullOrEmpty(entity.XM))//参数值不为空
                {
                    strSql = strSql + "[XM],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))//参数值不为空
                {
                    strSql = strSql + "[ZJ],";
                }
                // Drops the trailing comma after the last column. For example, with only XM and ZJ
                // set, the text is insert into [UC_SB_SDSNBA100000]([XM],[ZJ], and this step
                // removes the final comma before ") values (" is added.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql = strSql + ") values (";

                // Parameters are added here, in the same order as the columns above, so each
                // positional value matches its column.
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

                if (!string.IsNullOrEmpty(entity.LB))//参数值不为空
                {
                    strSql = strSql + "@LB,";
                    paraList.Add(new OleDbParameter("@LB", entity.LB));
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

                // The same trim for the values list; for the XM and ZJ example the finished
                // statement ends values (@XM,@ZJ).
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql = strSql + ")";

                // The count returned by ExecuteCompilation is passed back to the caller without
                // being checked.
                int num = this.ExecuteCompilation(strSql, paraList, CommandType.Text);

                return num;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按照GUID更新数据
        /// </summary>
        /// <param name="entity">需要更新的实体</param>
        /// <returns>操作成功返回1，失败返回0</returns>
        public int UpdateUC_SB_SDSNBA100000(UC_SB_SDSNBA100000Entity entity)
        {
            try
            {
                // Unlike insert, the update always writes every non-key column. A filled field
                // sets its value and a null or empty field sets DBNull.Value, so updating from a
                // partly filled entity clears every column left blank.
                string strSql = "update [UC_SB_SDSNBA100000] set ";

                List<OleDbParameter> paraList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))//参数值不为空
                {
                    strSql = strSql + "[BBXMBM] = @BBXMBM,";
                    paraList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // The placeholder text is the same in both branches; only the bound value
                    // differs, so the parameter order stays fixed whatever the entity holds.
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

                // CZWDXH becomes DBNull only when it is null, matching its null-only test in the
                // insert and filter methods.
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

                if (!string.IsNullOrEmpty(entity.LB))//参数值不为空
                {
                    strSql = strSql + "[LB] = @LB,";
                    paraList.Add(new OleDbParameter("@LB", entity.LB));
                }
                else
                {
                    strSql = strSql + "[LB] = @LB,";
                    paraList.Add(new OleDbParameter("@LB", System.DBNull.Value));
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

                // Removes the comma after the last set clause before the key condition is added.
                strSql = strSql.Substring(0, strSql.Length - 1);
                // ZJ appears only in the where clause and never in the set list, so this method
                // cannot change a row's key. A ZJ that matches no row updates nothing.
                strSql = strSql + " where ZJ = @ZJ";
                // The key parameter is added last because its placeholder comes last in the text,
                // which positional binding requires.
                paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                int num = this.ExecuteCompilation(strSql, paraList, CommandType.Text);

                return num;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按照指定GUID删除相应数据
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>操作成功返回1，失败返回0</returns>
        public int DeleteUC_SB_SDSNBA100000(string deleteGUID)
        {
            try
            {
                // Removes only the rows whose ZJ equals deleteGUID exactly.
                string strSql = "delete from [UC_SB_SDSNBA100000] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // The result comes straight from ExecuteCompilation.
                int num = this.ExecuteCompilation(strSql, paraList, CommandType.Text);
                return num;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH值删除表中对应的行
        /// </summary>
        /// <param name="CZWDBH"> 操作第一维名称编码 </param>
        /// <returns>操作成功返回1，失败返回0</returns>
        public int DeleteUC_SB_SDSNBA100000ByCZWDBH(string CZWDBH)
        {
            try
            {
                // CZWDBH is not the key, so one call can delete every row that shares this value.
                // The match here is exact equality, while the filter method matches CZWDBH by
                // substring.
                string strSql = "delete from [UC_SB_SDSNBA100000] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                int num = this.ExecuteCompilation(strSql, paraList, CommandType.Text);
                return num;
            }
            catch (Exception ex)
            {
                // Failures are passed to the caller as they occur; nothing is rolled back here.
                throw ex;
            }
        }
    }
}
