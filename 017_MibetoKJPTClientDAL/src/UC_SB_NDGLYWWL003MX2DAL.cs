/*
 * Reads and writes rows of the UC_SB_NDGLYWWL003MX2 table through the ExecuteQuery and
 * ExecuteCompilation helpers inherited from SDSNBBaseDAL, building each SQL statement as text with
 * OleDbParameter values. The constructor fills entityMap once, and every read passes that map to
 * ExecuteQuery along with the SQL, so the map has to list each column a read is expected to fill.
 * Single-row reads, updates and deletes find a row by its ZJ column, and one extra delete removes
 * every row that shares a CZWDBH value. Filtering and inserting include only the fields that are
 * set, but updating writes every column except ZJ. Read methods return null rather than an empty
 * list when no row matches.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 预算一体化_风险预警管理_风险预警数据采集_业务成本指标_运维管理成本配置--执行明细表表数据访问类。
    /// </summary>
    public class UC_SB_NDGLYWWL003MX2DAL : SDSNBBaseDAL
    {
		#region 单表操作

        /// <summary>
        /// Column-to-property map passed to every ExecuteQuery call in this class. Each of the 14
        /// entries maps a column name to the same name, so a new column must be added here as well
        /// as to the SQL builders below.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills entityMap. Dictionary.Add throws ArgumentException on a duplicate key, so listing
        /// a column twice makes the constructor fail.
        /// </summary>
        public UC_SB_NDGLYWWL003MX2DAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("LLJG", "LLJG");
            entityMap.Add("LLJGFGLJE", "LLJGFGLJE");
            entityMap.Add("LLJGGLJE", "LLJGGLJE");
            entityMap.Add("QTMYFS", "QTMYFS");
            entityMap.Add("QTMYFSFGLJE", "QTMYFSFGLJE");
            entityMap.Add("QTMYFSGLJE", "QTMYFSGLJE");
            entityMap.Add("ZJ", "ZJ");

        }

        /// <summary>
        /// 根据查询条件实体查询表数据。
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>返回表数据,查询失败返回null。</returns>
        public UC_SB_NDGLYWWL003MX2Entity QueryUC_SB_NDGLYWWL003MX2ByGUID(string queryGUID)
        {
            try
            {
                // ZJ is the key column used by the ByGUID read, by Update and by Delete, so a GUID
                // taken from one of these rows can be passed to the others.
                string sql = @"select * from [UC_SB_NDGLYWWL003MX2] where [ZJ] = @QueryGUID";
                List<OleDbParameter> Params = new List<OleDbParameter>();
                Params.Add(new OleDbParameter("@QueryGUID", queryGUID));

                // The parameter name matches the placeholder in the SQL above, and this is the
                // only parameter, so the order of the list does not matter here.
                List<UC_SB_NDGLYWWL003MX2Entity> list = this.ExecuteQuery<UC_SB_NDGLYWWL003MX2Entity>(sql, Params, System.Data.CommandType.Text, entityMap);
                // When several rows share the same ZJ, only the first row in the returned list
                // comes back, and no ordering is given in the SQL.
                if (list.Count > 0)
                {
                    return list[0];
                }
                // No match gives null, not an empty entity, so callers must test for null before
                // reading fields.
                return null;
            }
            catch (Exception ex)
            {

                // Exceptions from building the statement or from the base helper are rethrown as
                // they are. Nothing is logged or turned into a return value here.
                throw ex;
            }
        }
        /// <summary>
        /// 查询所有预算一体化_风险预警管理_风险预警数据采集_业务成本指标_运维管理成本配置--执行明细表。
        /// </summary>
        /// <returns>返回预算一体化_风险预警管理_风险预警数据采集_业务成本指标_运维管理成本配置--执行明细表数据集,查询失败返回null。</returns>
        public List<UC_SB_NDGLYWWL003MX2Entity> QueryUC_SB_NDGLYWWL003MX2All()
        {
            try
            {
                // No WHERE and no ORDER BY clause is used, so every row in the table is read and
                // the row order is whatever the database returns.
                string sql = @"select * from [UC_SB_NDGLYWWL003MX2]";
                List<UC_SB_NDGLYWWL003MX2Entity> list = this.ExecuteQuery<UC_SB_NDGLYWWL003MX2Entity>(sql, System.Data.CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list;
                }
                // An empty table gives null instead of an empty list. Code that loops over the
                // result has to check for null first.
                return null;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 根据查询条件查询预算一体化_风险预警管理_风险预警数据采集_业务成本指标_运维管理成本配置--执行明细表表数据。
        /// </summary>
        /// <param name="entity">预算一体化_风险预警管理_风险预警数据采集_业务成本指标_运维管理成本配置--执行明细表实体类。</param>
        /// <returns>返回符合条件的预算一体化_风险预警管理_风险预警数据采集_业务成本指标_运维管理成本配置--执行明细表数据集,查询失败返回null。</returns>
        public List<UC_SB_NDGLYWWL003MX2Entity> ScreenUC_SB_NDGLYWWL003MX2(UC_SB_NDGLYWWL003MX2Entity entity)
        {
            try
            {
                List<OleDbParameter> Params = new List<OleDbParameter>();
                // The "where 1=1" lets every optional filter below start with " and" without
                // tracking whether it is the first one. With no fields set, the query selects all
                // rows, sorted by CZWDXH.
                string sql = @"select * from [UC_SB_NDGLYWWL003MX2] where 1=1";
                // Each string filter is skipped when the field is null or "", and otherwise
                // matches as a substring through '%'+@p+'%'. For example, BBXMMC "abc" matches a
                // stored "xabcy". The entity argument itself must not be null, because its fields
                // are read straight away.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    Params.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    Params.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    Params.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is the only field tested against null instead of with IsNullOrEmpty, and
                // it is matched with "=" rather than LIKE. For example, BBXMMC "x" together with
                // CZWDXH 3 builds "where 1=1 and [BBXMMC] like '%'+@BBXMMC+'%' and [CZWDXH] =
                // @CZWDXH order by [CZWDXH]".
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    Params.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] like '%'+@GXR+'%'";
                    Params.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    Params.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!String.IsNullOrEmpty(entity.HC))
                {
                    sql += " and [HC] like '%'+@HC+'%'";
                    Params.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!String.IsNullOrEmpty(entity.LLJG))
                {
                    sql += " and [LLJG] like '%'+@LLJG+'%'";
                    Params.Add(new OleDbParameter("@LLJG", entity.LLJG));
                }
                if (!String.IsNullOrEmpty(entity.LLJGFGLJE))
                {
                    sql += " and [LLJGFGLJE] like '%'+@LLJGFGLJE+'%'";
                    Params.Add(new OleDbParameter("@LLJGFGLJE", entity.LLJGFGLJE));
                }
                if (!String.IsNullOrEmpty(entity.LLJGGLJE))
                {
                    sql += " and [LLJGGLJE] like '%'+@LLJGGLJE+'%'";
                    Params.Add(new OleDbParameter("@LLJGGLJE", entity.LLJGGLJE));
                }
                if (!String.IsNullOrEmpty(entity.QTMYFS))
                {
                    sql += " and [QTMYFS] like '%'+@QTMYFS+'%'";
                    Params.Add(new OleDbParameter("@QTMYFS", entity.QTMYFS));
                }
                if (!String.IsNullOrEmpty(entity.QTMYFSFGLJE))
                {
                    sql += " and [QTMYFSFGLJE] like '%'+@QTMYFSFGLJE+'%'";
                    Params.Add(new OleDbParameter("@QTMYFSFGLJE", entity.QTMYFSFGLJE));
                }
                if (!String.IsNullOrEmpty(entity.QTMYFSGLJE))
                {
                    sql += " and [QTMYFSGLJE] like '%'+@QTMYFSGLJE+'%'";
                    Params.Add(new OleDbParameter("@QTMYFSGLJE", entity.QTMYFSGLJE));
                }
                // ZJ is also matched as a substring here, so a partial key can return several
                // rows, unlike the exact match in QueryUC_SB_NDGLYWWL003MX2ByGUID.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    Params.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // The ORDER BY goes on after all the filters, so any new filter has to be added
                // above this line for the SQL to stay valid.
                sql += " order by [CZWDXH]";

                // Params holds one entry per appended condition, in the same order as the
                // placeholders in sql, so the two stay in step whichever fields are set.
                List<UC_SB_NDGLYWWL003MX2Entity> list = this.ExecuteQuery<UC_SB_NDGLYWWL003MX2Entity>(sql, Params, System.Data.CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list;
                }
                // As with the other reads, no matching row gives null rather than an empty list.
                return null;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 添加一条预算一体化_风险预警管理_风险预警数据采集_业务成本指标_运维管理成本配置--执行明细表数据。
        /// </summary>
        /// <param name="entity">预算一体化_风险预警管理_风险预警数据采集_业务成本指标_运维管理成本配置--执行明细表实体类。</param>
        /// <returns>返回添加是否成功。</returns>
        public int InsertUC_SB_NDGLYWWL003MX2(UC_SB_NDGLYWWL003MX2Entity entity)
        {
            try
            {
                // The column list and the values list are built in two passes that use the same
                // fourteen tests in the same order. A field that is added to only one pass would
                // leave the column count and the value count unequal.
                string sql = "insert into [UC_SB_NDGLYWWL003MX2](";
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
                // CZWDXH is included whenever it is not null, so a value such as 0 is still
                // inserted, while the string fields are left out when they are empty.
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
                if (!string.IsNullOrEmpty(entity.LLJG))
                {
                    sql += "[LLJG],";
                }
                if (!string.IsNullOrEmpty(entity.LLJGFGLJE))
                {
                    sql += "[LLJGFGLJE],";
                }
                if (!string.IsNullOrEmpty(entity.LLJGGLJE))
                {
                    sql += "[LLJGGLJE],";
                }
                if (!string.IsNullOrEmpty(entity.QTMYFS))
                {
                    sql += "[QTMYFS],";
                }
                if (!string.IsNullOrEmpty(entity.QTMYFSFGLJE))
                {
                    sql += "[QTMYFSFGLJE],";
                }
                if (!string.IsNullOrEmpty(entity.QTMYFSGLJE))
                {
                    sql += "[QTMYFSGLJE],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Removes the trailing comma left by the last column. This assumes at least one
                // column was appended; if none was, it removes the opening parenthesis instead.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // Parameters are created only in this second pass, each one next to its
                // placeholder, so Params follows the column order exactly. For example, an entity
                // with only BBXMBM "A" and ZJ "g1" set gives "insert into
                // [UC_SB_NDGLYWWL003MX2]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)" with two parameters.
                List<OleDbParameter> Params = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    Params.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    Params.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    Params.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    Params.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "@GXR,";
                    Params.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "@GXSJ,";
                    Params.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "@HC,";
                    Params.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.LLJG))
                {
                    sql += "@LLJG,";
                    Params.Add(new OleDbParameter("@LLJG", entity.LLJG));
                }
                if (!string.IsNullOrEmpty(entity.LLJGFGLJE))
                {
                    sql += "@LLJGFGLJE,";
                    Params.Add(new OleDbParameter("@LLJGFGLJE", entity.LLJGFGLJE));
                }
                if (!string.IsNullOrEmpty(entity.LLJGGLJE))
                {
                    sql += "@LLJGGLJE,";
                    Params.Add(new OleDbParameter("@LLJGGLJE", entity.LLJGGLJE));
                }
                if (!string.IsNullOrEmpty(entity.QTMYFS))
                {
                    sql += "@QTMYFS,";
                    Params.Add(new OleDbParameter("@QTMYFS", entity.QTMYFS));
                }
                if (!string.IsNullOrEmpty(entity.QTMYFSFGLJE))
                {
                    sql += "@QTMYFSFGLJE,";
                    Params.Add(new OleDbParameter("@QTMYFSFGLJE", entity.QTMYFSFGLJE));
                }
                if (!string.IsNullOrEmpty(entity.QTMYFSGLJE))
                {
                    sql += "@QTMYFSGLJE,";
                    Params.Add(new OleDbParameter("@QTMYFSGLJE", entity.QTMYFSGLJE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    Params.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Drops the comma after the last placeholder before the closing parenthesis, in
                // the same way as the column list above.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // ZJ is written only if the caller sets it, and this method does not generate a
                // key. The value returned is the one reported by ExecuteCompilation for the
                // statement.
                return this.ExecuteCompilation(sql, Params, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 更新一条预算一体化_风险预警管理_风险预警数据采集_业务成本指标_运维管理成本配置--执行明细表数据。
        /// </summary>
        /// <param name="entity">预算一体化_风险预警管理_风险预警数据采集_业务成本指标_运维管理成本配置--执行明细表实体类。</param>
        /// <returns>返回更新是否成功。</returns>
        public int UpdateUC_SB_NDGLYWWL003MX2(UC_SB_NDGLYWWL003MX2Entity entity)
        {
            try
            {

                // Unlike the insert, every column except ZJ is always present in the SET list, so
                // a full update overwrites the whole row.
                string sql = "update [UC_SB_NDGLYWWL003MX2] set ";
                List<OleDbParameter> Params = new List<OleDbParameter>();
                // A field that is null or "" is written as DBNull.Value, so it clears the stored
                // value instead of leaving it unchanged. Callers wanting a partial change have to
                // load the row first and send back every field.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += @"[BBXMBM] = @BBXMBM,";
                    Params.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += @"[BBXMBM] = @BBXMBM,";
                    Params.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += @"[BBXMMC] = @BBXMMC,";
                    Params.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += @"[BBXMMC] = @BBXMMC,";
                    Params.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += @"[CZWDBH] = @CZWDBH,";
                    Params.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += @"[CZWDBH] = @CZWDBH,";
                    Params.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH uses a null test, so only a missing value becomes DBNull, and a value
                // that is set, including 0, is stored as it is.
                if (entity.CZWDXH != null)
                {
                    sql += @"[CZWDXH] = @CZWDXH,";
                    Params.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += @"[CZWDXH] = @CZWDXH,";
                    Params.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += @"[GXR] = @GXR,";
                    Params.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += @"[GXR] = @GXR,";
                    Params.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += @"[GXSJ] = @GXSJ,";
                    Params.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += @"[GXSJ] = @GXSJ,";
                    Params.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += @"[HC] = @HC,";
                    Params.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sql += @"[HC] = @HC,";
                    Params.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LLJG))
                {
                    sql += @"[LLJG] = @LLJG,";
                    Params.Add(new OleDbParameter("@LLJG", entity.LLJG));
                }
                else
                {
                    sql += @"[LLJG] = @LLJG,";
                    Params.Add(new OleDbParameter("@LLJG", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LLJGFGLJE))
                {
                    sql += @"[LLJGFGLJE] = @LLJGFGLJE,";
                    Params.Add(new OleDbParameter("@LLJGFGLJE", entity.LLJGFGLJE));
                }
                else
                {
                    sql += @"[LLJGFGLJE] = @LLJGFGLJE,";
                    Params.Add(new OleDbParameter("@LLJGFGLJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LLJGGLJE))
                {
                    sql += @"[LLJGGLJE] = @LLJGGLJE,";
                    Params.Add(new OleDbParameter("@LLJGGLJE", entity.LLJGGLJE));
                }
                else
                {
                    sql += @"[LLJGGLJE] = @LLJGGLJE,";
                    Params.Add(new OleDbParameter("@LLJGGLJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QTMYFS))
                {
                    sql += @"[QTMYFS] = @QTMYFS,";
                    Params.Add(new OleDbParameter("@QTMYFS", entity.QTMYFS));
                }
                else
                {
                    sql += @"[QTMYFS] = @QTMYFS,";
                    Params.Add(new OleDbParameter("@QTMYFS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QTMYFSFGLJE))
                {
                    sql += @"[QTMYFSFGLJE] = @QTMYFSFGLJE,";
                    Params.Add(new OleDbParameter("@QTMYFSFGLJE", entity.QTMYFSFGLJE));
                }
                else
                {
                    sql += @"[QTMYFSFGLJE] = @QTMYFSFGLJE,";
                    Params.Add(new OleDbParameter("@QTMYFSFGLJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QTMYFSGLJE))
                {
                    sql += @"[QTMYFSGLJE] = @QTMYFSGLJE,";
                    Params.Add(new OleDbParameter("@QTMYFSGLJE", entity.QTMYFSGLJE));
                }
                else
                {
                    sql += @"[QTMYFSGLJE] = @QTMYFSGLJE,";
                    Params.Add(new OleDbParameter("@QTMYFSGLJE", DBNull.Value));
                }
                // Thirteen "col = @col," pieces are always appended above, so there is always a
                // trailing comma for this Substring call to remove.
                sql = sql.Substring(0, sql.Length - 1);
                // The WHERE placeholder comes after all thirteen SET placeholders, and its
                // parameter is added last to match. Any new column must be added to the SET part
                // above this line so that the text and the parameter list keep the same order.
                sql += @" where ZJ = @ZJ";
                // entity.ZJ goes in as it is, with no DBNull substitution, and it selects which
                // row the SET values are written to.
                Params.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return this.ExecuteCompilation(sql, Params, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        /// <summary>
        /// 根据GUID删除一条预算一体化_风险预警管理_风险预警数据采集_业务成本指标_运维管理成本配置--执行明细表数据。
        /// </summary>
        /// <param name="deleteGUID">GUID。</param>
        /// <returns>返回删除是否成功(0删除失败,1表示删除成功)。</returns>
        public int DeleteUC_SB_NDGLYWWL003MX2(string deleteGUID)
        {
            try
            {
                // Deletes by an exact match on ZJ, the same key that
                // QueryUC_SB_NDGLYWWL003MX2ByGUID reads and UpdateUC_SB_NDGLYWWL003MX2 writes to.
                string sql = @"delete from [UC_SB_NDGLYWWL003MX2] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> Params = new List<OleDbParameter>();
                Params.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return this.ExecuteCompilation(sql, Params, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// Deletes every row whose CZWDBH equals the given value exactly, which can remove many
        /// rows in one call. The value returned is the one reported by ExecuteCompilation.
        /// </summary>
        public int DeleteUC_SB_NDGLYWWL003MX2ByCZWDBH(string CZWDBH)
        {
            try
            {
                // The match uses "=" here, while ScreenUC_SB_NDGLYWWL003MX2 matches CZWDBH with
                // LIKE, so a value that finds rows in a screen search may still delete nothing.
                string sql = @"delete from [UC_SB_NDGLYWWL003MX2] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> Params = new List<OleDbParameter>();
                Params.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return this.ExecuteCompilation(sql, Params, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
		#endregion
	}
}
