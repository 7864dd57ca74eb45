/*
 * Reads and writes rows of the UC_SB_XFS_JYZBMX2 table through the ExecuteQuery and
 * ExecuteCompilation helpers inherited from XFSBaseDAL. Each method builds SQL text and an
 * OleDbParameter list in the same order, then runs them, and every read passes entityMap with the
 * entity type UC_SB_XFS_JYZBMX2Entity. The table is keyed by ZJ, and its other columns are BBXMBM,
 * BBXMMC, CZWDBH, CZWDXH, NR and Project. Insert and the filtered search use only the non-empty
 * fields, while update rewrites every non-key column, storing NULL for empty ones.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 销售税简易征本明细数据处理类
    /// </summary>
    public class UC_SB_XFS_JYZBMX2DAL : XFSBaseDAL
    {
        /// <summary>
        ///实体类与数据表对应字典
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        ///构造函数
        /// </summary>
        public UC_SB_XFS_JYZBMX2DAL()
        {
            //初始字典
            entityMap.Add("BBXMBM", "BBXMBM");
            // All seven map entries pair a property with the identically named column. Add throws
            // on a repeated key, and a new column needs an entry here as well as in each SQL
            // builder below.
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("NR", "NR");
            entityMap.Add("Project", "Project");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询销售税简易征本明细记录
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns></returns>
        public UC_SB_XFS_JYZBMX2Entity QueryUC_SB_XFS_JYZBMX2ByGUID(string queryGUID)
        {
            try
            {
                // This is an exact match on ZJ, so a partial key finds nothing here, although it
                // can in ScreenUC_SB_XFS_JYZBMX2.
                string sqlStr = "select * from [UC_SB_XFS_JYZBMX2] where [ZJ] = @QueryGUID";

                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_XFS_JYZBMX2Entity> returnEntity = ExecuteQuery<UC_SB_XFS_JYZBMX2Entity>(sqlStr, parms, CommandType.Text, entityMap);
                // Only the first returned row is used. When no row matches, the result is null, so
                // callers must check for it.
                if (returnEntity.Count > 0)
                {
                    return returnEntity[0];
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
        /// 查询所有销售税简易征本明细数据
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_XFS_JYZBMX2Entity> QueryUC_SB_XFS_JYZBMX2All()
        {
            try
            {
                string sqlStr = "select * from [UC_SB_XFS_JYZBMX2]";

                // No parameters are needed, so the overload without a parameter list is used.
                List<UC_SB_XFS_JYZBMX2Entity> returnEntity = ExecuteQuery<UC_SB_XFS_JYZBMX2Entity>(sqlStr, CommandType.Text,entityMap);
                // An empty table returns null instead of an empty list.
                if (returnEntity.Count > 0)
                {
                    return returnEntity;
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
        /// 根据条件查询所有销售税简易征本明细数据
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_XFS_JYZBMX2Entity> ScreenUC_SB_XFS_JYZBMX2(UC_SB_XFS_JYZBMX2Entity entity)
        {
            try
            {
                List<OleDbParameter> parms = new List<OleDbParameter>();

                // The condition 1=1 lets every filter be appended as " and ...". With no fields
                // set, the statement reduces to the whole table sorted by CZWDXH.
                string sqlStr = "select * from [UC_SB_XFS_JYZBMX2] where 1=1";

                // A non-empty text field becomes a substring match built with '%' on both sides.
                // For example, BBXMMC "税" matches any name containing that character.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlStr = sqlStr + " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlStr = sqlStr + " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlStr = sqlStr + " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is checked only for null and compared with =, so it needs an exact value.
                if (entity.CZWDXH != null)
                {
                    sqlStr = sqlStr + " and [CZWDXH] = @CZWDXH";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                // NR is the one column this table has beyond the shared ones, and it is filtered
                // by substring like the other text fields.
                if (!string.IsNullOrEmpty(entity.NR))
                {
                    sqlStr = sqlStr + " and [NR] like '%'+@NR+'%'";
                    parms.Add(new OleDbParameter("@NR", entity.NR));
                }
                if (!string.IsNullOrEmpty(entity.Project))
                {
                    sqlStr = sqlStr + " and [Project] like '%'+@Project+'%'";
                    parms.Add(new OleDbParameter("@Project", entity.Project));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlStr = sqlStr + " and [ZJ] like '%'+@ZJ+'%'";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // The sort goes last so it follows every filter. Parameters were added in the same
                // order as their placeholders, which matters because OLE DB binds them by
                // position.
                sqlStr = sqlStr + " order by CZWDXH";

                List<UC_SB_XFS_JYZBMX2Entity> returnEntity = ExecuteQuery<UC_SB_XFS_JYZBMX2Entity>(sqlStr, parms, CommandType.Text,entityMap);

                // When nothing matches, the result is null rather than an empty list.
                if (returnEntity.Count > 0)
                {
                    return returnEntity;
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
        /// 插入销售税简易征本明细记录
        /// </summary>
        /// <param name="entity">销售税简易征本明细实体</param>
        /// <returns></returns>
        public int InsertUC_SB_XFS_JYZBMX2(UC_SB_XFS_JYZBMX2Entity entity)
        {
            try
            {
                // The column pass and the values pass use the same seven conditions in the same
                // order, which keeps each column aligned with its placeholder. ZJ is inserted only
                // if the caller supplies it.
                string sqlStr = "insert into [UC_SB_XFS_JYZBMX2](";

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlStr = sqlStr + "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlStr = sqlStr + "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlStr = sqlStr + "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    sqlStr = sqlStr + "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.NR))
                {
                    sqlStr = sqlStr + "[NR],";
                }
                if (!string.IsNullOrEmpty(entity.Project))
                {
                    sqlStr = sqlStr + "[Project],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlStr = sqlStr + "[ZJ],";
                }

                // Dropping the last character removes the trailing comma. Example: with CZWDXH and
                // NR set, "...([CZWDXH],[NR]," becomes "...([CZWDXH],[NR]) values (".
                sqlStr = sqlStr.Substring(0, sqlStr.Length - 1) + ") values (";

                List<OleDbParameter> parms = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlStr = sqlStr + "@BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlStr = sqlStr + "@BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlStr = sqlStr + "@CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sqlStr = sqlStr + "@CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.NR))
                {
                    sqlStr = sqlStr + "@NR,";
                    parms.Add(new OleDbParameter("@NR", entity.NR));
                }
                if (!string.IsNullOrEmpty(entity.Project))
                {
                    sqlStr = sqlStr + "@Project,";
                    parms.Add(new OleDbParameter("@Project", entity.Project));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlStr = sqlStr + "@ZJ,";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // The values list is closed the same way, so the example ends with "@CZWDXH,@NR)"
                // and the two parameters in that order.
                sqlStr = sqlStr.Substring(0, sqlStr.Length - 1) + ")";

                return ExecuteCompilation(sqlStr, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新销售税简易征本明细记录
        /// </summary>
        /// <param name="entity">销售税简易征本明细实体</param>
        /// <returns></returns>
        public int UpdateUC_SB_XFS_JYZBMX2(UC_SB_XFS_JYZBMX2Entity entity)
        {
            try
            {
                // Every non-key column appears in the SET list no matter what the entity holds, so
                // a blank field overwrites the stored value with NULL.
                string sqlStr = "update [UC_SB_XFS_JYZBMX2] set ";
                List<OleDbParameter> parms = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlStr = sqlStr + "BBXMBM = @BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sqlStr = sqlStr + "BBXMBM = @BBXMBM,";
                    // An empty BBXMBM still adds its SET fragment but sends DBNull.Value, so the
                    // SQL text is identical in both branches.
                    parms.Add(new OleDbParameter("@BBXMBM", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlStr = sqlStr + "BBXMMC = @BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sqlStr = sqlStr + "BBXMMC = @BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlStr = sqlStr + "CZWDBH = @CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sqlStr = sqlStr + "CZWDBH = @CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    sqlStr = sqlStr + "CZWDXH = @CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sqlStr = sqlStr + "CZWDXH = @CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NR))
                {
                    sqlStr = sqlStr + "NR = @NR,";
                    parms.Add(new OleDbParameter("@NR", entity.NR));
                }
                else
                {
                    sqlStr = sqlStr + "NR = @NR,";
                    parms.Add(new OleDbParameter("@NR", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.Project))
                {
                    sqlStr = sqlStr + "Project = @Project,";
                    parms.Add(new OleDbParameter("@Project", entity.Project));
                }
                else
                {
                    sqlStr = sqlStr + "Project = @Project,";
                    parms.Add(new OleDbParameter("@Project", System.DBNull.Value));
                }
                // The trim removes the comma after Project, then the key filter is added with @ZJ
                // as the last parameter, matching its position in the text. ZJ is never part of
                // SET, so an update cannot change a row's key.
                sqlStr = sqlStr.Substring(0, sqlStr.Length - 1) + " where ZJ = @ZJ";
                parms.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return ExecuteCompilation(sqlStr, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除销售税简易征本明细记录
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns></returns>
        public int DeleteUC_SB_XFS_JYZBMX2(string deleteGUID)
        {
            try
            {
                // The delete matches ZJ exactly through one parameter.
                string sqlStr = "delete from [UC_SB_XFS_JYZBMX2] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();

                parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // The method returns the value ExecuteCompilation reports for the delete.
                return ExecuteCompilation(sqlStr, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
