/*
 * Reads and writes rows of the [UC_SB_SDSNBA107041MX] table through OleDb and maps each row to a
 * UC_SB_SDSNBA107041MXEntity. Each method builds a text SQL statement and a list of
 * OleDbParameter, then hands both to ExecuteQuery or ExecuteCompilation inherited from
 * SDSNBBaseDAL; the read methods also pass the entityMap filled in the constructor. ZJ is the key
 * for the single-row lookup, the update and the single delete, CZWDBH selects rows for the bulk
 * delete, and CZWDXH orders filtered results. The three read methods return null rather than an
 * empty list when nothing matches. Insert and filter skip fields that are null or empty, while
 * update writes every non-key column.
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
    /// 数据访问类-填报表-SDSNBA107041MX
    /// </summary>
    public class UC_SB_SDSNBA107041MXDAL : SDSNBBaseDAL
    {

        /// <summary>
        /// 实体与数据库的映射
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills entityMap with eleven entries whose key and value are the same name, so each name
        /// maps to a column of that same name. Adding a name twice would make Dictionary.Add throw,
        /// and the constructor would then fail.
        /// </summary>
        public UC_SB_SDSNBA107041MXDAL()
        {
            this.entityMap.Add("BBXMBM", "BBXMBM");
            this.entityMap.Add("BBXMMC", "BBXMMC");
            this.entityMap.Add("CZWDBH", "CZWDBH");
            this.entityMap.Add("CZWDXH", "CZWDXH");
            this.entityMap.Add("GXR", "GXR");
            this.entityMap.Add("GXSJ", "GXSJ");
            this.entityMap.Add("HC", "HC");
            this.entityMap.Add("NR", "NR");
            this.entityMap.Add("XM", "XM");
            this.entityMap.Add("ZB", "ZB");
            this.entityMap.Add("ZJ", "ZJ");
        }
        #region 获取实体
        /// <summary>
        /// 获取UC_SB_SDSNBA107041MX实体数据 By GUID
        /// </summary>
        /// <param name="queryGUID">查询GUID</param>
        /// <returns>UC_SB_SDSNBA107041MX实体</returns>
        public UC_SB_SDSNBA107041MXEntity QueryUC_SB_SDSNBA107041MXByGUID(string queryGUID)
        {
            try
            {
                // Matches ZJ exactly. The filter method below matches the same column as a
                // substring instead.
                string sql = "select * from [UC_SB_SDSNBA107041MX] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // entityMap goes with the query so that ExecuteQuery can pair result columns with
                // entity members.
                List<UC_SB_SDSNBA107041MXEntity> list = ExecuteQuery<UC_SB_SDSNBA107041MXEntity>(sql, paras, CommandType.Text, entityMap);
                // When several rows share one ZJ, only the first row that ExecuteQuery returns is
                // used. When no row matches, the result is null.
                if (list.Count > 0)
                    return list[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 获取实体集合
        /// <summary>
        /// 获取UC_SB_SDSNBA107041MX全部数据
        /// </summary>
        /// <returns>UC_SB_SDSNBA107041MX实体集合</returns>
        public List<UC_SB_SDSNBA107041MXEntity> QueryUC_SB_SDSNBA107041MXAll()
        {
            try
            {
                // Reads the whole table with no WHERE and no ORDER BY, so the row order is
                // whatever the database returns.
                string sql = "select * from [UC_SB_SDSNBA107041MX]";
                List<UC_SB_SDSNBA107041MXEntity> list = ExecuteQuery<UC_SB_SDSNBA107041MXEntity>(sql, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list, so a caller that loops over the
                // result must check for null first.
                if(list.Count > 0)
                    return list;
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 筛选数据
        /// <summary>
        /// 获取UC_SB_SDSNBA107041MX筛选后的数据
        /// </summary>
        /// <param name="entity">筛选条件</param>
        /// <returns>筛选后的UC_SB_SDSNBA107041MX实体集合</returns>
        public List<UC_SB_SDSNBA107041MXEntity> ScreenUC_SB_SDSNBA107041MX(UC_SB_SDSNBA107041MXEntity entity)
        {
            try
            {
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // Starting with where 1=1 lets every optional condition below be added with a
                // leading and, whatever set of fields is filled. With no field filled, the query
                // returns every row, ordered by CZWDXH.
                string sql = "select * from [UC_SB_SDSNBA107041MX] where 1=1";
                // A null or empty string means no condition on that column, and a filled string
                // matches anywhere inside the column. For example, BBXMBM = "12" keeps a row
                // holding "A12B". Passing a null entity throws NullReferenceException at this
                // first check, and the catch passes it on to the caller.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    // OleDb binds parameters by their position in the command text rather than by
                    // name. So each paras.Add must come in the same order as its placeholder is
                    // appended to sql.
                    paras.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    paras.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    paras.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only for null, not for emptiness, and it is compared with =
                // rather than like, so only rows holding that exact value are kept.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    paras.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] like '%'+@GXR+'%'";
                    paras.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    paras.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += " and [HC] like '%'+@HC+'%'";
                    paras.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.NR))
                {
                    sql += " and [NR] like '%'+@NR+'%'";
                    paras.Add(new OleDbParameter("@NR", entity.NR));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += " and [XM] like '%'+@XM+'%'";
                    paras.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZB))
                {
                    sql += " and [ZB] like '%'+@ZB+'%'";
                    paras.Add(new OleDbParameter("@ZB", entity.ZB));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // Because ZJ is matched as a substring here, a partial key can return several
                    // rows.
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    paras.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Results come back sorted by CZWDXH whatever filters were applied.
                sql += " order by [CZWDXH]";
                List<UC_SB_SDSNBA107041MXEntity> list = ExecuteQuery<UC_SB_SDSNBA107041MXEntity>(sql, paras, CommandType.Text, entityMap);
                // As with the other reads, no matching row gives null instead of an empty list.
                if (list.Count > 0)
                    return list;
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 增删改
        /// <summary>
        /// 添加UC_SB_SDSNBA107041MX表数据
        /// </summary>
        /// <param name="entity">UC_SB_SDSNBA107041MX实体</param>
        /// <returns>0:成功  非0:失败</returns>
        public int InsertUC_SB_SDSNBA107041MX(UC_SB_SDSNBA107041MXEntity entity)
        {
            try
            {
                // Builds the column list and the values list in two passes over the same fields,
                // in the same order and under the same conditions. That keeps the nth column
                // aligned with the nth placeholder and the nth parameter. Changing a condition in
                // one pass but not the other would misalign them.
                string sql = "insert into [UC_SB_SDSNBA107041MX](";
                // A field that is null or empty is left out of the statement entirely rather than
                // written as NULL.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                // CZWDXH is included whenever it is not null, with no emptiness test, unlike the
                // string fields around it.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.NR))
                {
                    sql += "[NR],";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "[XM],";
                }
                if (!string.IsNullOrEmpty(entity.ZB))
                {
                    sql += "[ZB],";
                }
                // ZJ is inserted only if the caller has set it, because this method does not
                // generate a key.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Cuts the comma left by the last column. For example, an entity with only CZWDBH
                // and ZJ set yields [UC_SB_SDSNBA107041MX]([CZWDBH],[ZJ]. At least one field must
                // be filled; otherwise this cut removes the opening parenthesis instead of a
                // comma.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // Parameters are collected only in this second pass, in the same order as the
                // placeholders, because OleDb binds them by position.
                List<OleDbParameter> paras = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    paras.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    paras.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    paras.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    paras.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "@GXR,";
                    paras.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "@GXSJ,";
                    paras.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "@HC,";
                    paras.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.NR))
                {
                    sql += "@NR,";
                    paras.Add(new OleDbParameter("@NR", entity.NR));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "@XM,";
                    paras.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZB))
                {
                    sql += "@ZB,";
                    paras.Add(new OleDbParameter("@ZB", entity.ZB));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    paras.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Cuts the trailing comma from the values list. Continuing the example, the final
                // statement ends values (@CZWDBH,@ZJ).
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // The return value is passed straight through from ExecuteCompilation.
                return ExecuteCompilation(sql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 更新UC_SB_SDSNBA107041MX表数据
        /// </summary>
        /// <param name="entity">UC_SB_SDSNBA107041MX实体</param>
        /// <returns>0:成功  非0:失败</returns>
        public int UpdateUC_SB_SDSNBA107041MX(UC_SB_SDSNBA107041MXEntity entity)
        {
            try
            {
                // Writes every column except ZJ on each call, so the entity must carry the
                // complete row. A field left null or empty sets that column to NULL rather than
                // keeping the stored value.
                string sql = "update [UC_SB_SDSNBA107041MX] set ";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    paras.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    // DBNull.Value is how ADO.NET sends SQL NULL, so the placeholder stays in the
                    // statement and the count and order of parameters do not change between the
                    // two branches.
                    paras.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    paras.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    paras.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    paras.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    paras.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH takes the DBNull branch only when it is null, not when it merely looks
                // empty.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    paras.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    paras.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    paras.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    paras.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    paras.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    paras.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "[HC] = @HC,";
                    paras.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sql += "[HC] = @HC,";
                    paras.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NR))
                {
                    sql += "[NR] = @NR,";
                    paras.Add(new OleDbParameter("@NR", entity.NR));
                }
                else
                {
                    sql += "[NR] = @NR,";
                    paras.Add(new OleDbParameter("@NR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "[XM] = @XM,";
                    paras.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    sql += "[XM] = @XM,";
                    paras.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZB))
                {
                    sql += "[ZB] = @ZB,";
                    paras.Add(new OleDbParameter("@ZB", entity.ZB));
                }
                else
                {
                    sql += "[ZB] = @ZB,";
                    paras.Add(new OleDbParameter("@ZB", DBNull.Value));
                }
                // Because the ZB branch always appends a clause, sql always ends in a comma at
                // this point, so this cut is correct for any entity.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ is not itself updated; it only selects the row. A ZJ that matches no row
                // changes nothing.
                sql += " where ZJ = @ZJ";
                // Added last because its placeholder comes last in the text, and OleDb binds
                // parameters by position.
                paras.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(sql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除UC_SB_SDSNBA107041MX表数据
        /// </summary>
        /// <param name="deleteGUID">删除GUID</param>
        /// <returns>0:成功  非0:失败</returns>
        public int DeleteUC_SB_SDSNBA107041MX(string deleteGUID)
        {
            try
            {
                // Removes only the rows whose ZJ equals the argument exactly. A value that matches
                // nothing deletes nothing.
                string sql = "delete from [UC_SB_SDSNBA107041MX] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除UC_SB_SDSNBA107041MX表数据
        /// </summary>
        /// <param name="CZWDBH">操作文档编号</param>
        /// <returns>0:成功  非0:失败</returns>
        public int DeleteUC_SB_SDSNBA107041MXByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose CZWDBH equals the argument, so all rows that share that
                // value go in a single statement.
                string sql = "delete from [UC_SB_SDSNBA107041MX] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return ExecuteCompilation(sql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
