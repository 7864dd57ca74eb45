/*
 * Reads and writes rows of the [UC_SB_GN2016_JYZCJY] table over OLE DB and turns result rows into
 * UC_SB_GN2016_JYZCJYEntity objects. Each method builds its SQL text and a list of OleDbParameter
 * side by side, then passes both to ExecuteQuery or ExecuteCompilation, inherited from
 * GLYWWLBaseDAL. The constructor fills entityMap once, and every select hands that same map to
 * ExecuteQuery. A null or empty string property counts as having no value: the filter and insert
 * builders leave such a column out, while the update writes DBNull into it. ZJ is the single-row
 * key for lookup, update and delete, CZWDBH picks the rows for the bulk delete, and the list
 * selects return null rather than an empty list when nothing matches.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 经营状况及经营业绩情况(UC_SB_GN2016_JYZCJY)数据访问类
    /// </summary>
    public class UC_SB_GN2016_JYZCJYDAL : GLYWWLBaseDAL
    {
        /// <summary>
        /// Column-to-property name pairs that every select hands to ExecuteQuery; each key here
        /// maps to an identical name. All methods of one instance share it, and only the
        /// constructor writes to it.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        #region 构造函数
        /// <summary>
        /// 数据库操作层构造函数
        /// </summary>
        public UC_SB_GN2016_JYZCJYDAL()
        {
            // Fourteen pairs, one for each column the methods below name. Dictionary.Add throws
            // ArgumentException on a repeated key, so adding a column twice makes the constructor
            // fail.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GLFMC", "GLFMC");
            entityMap.Add("GLJYLX", "GLJYLX");
            entityMap.Add("GLJYNR", "GLJYNR");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JYBL", "JYBL");
            entityMap.Add("JYJE", "JYJE");
            entityMap.Add("ZJ", "ZJ");
        }
        #endregion
        #region 查询语句

        /// <summary>
        /// 通过唯一主键查询指定记录
        /// </summary>
        /// <param name="queryGUID">唯一主键字段</param>
        /// <returns>符合条件的数据表实体类集合</returns>
        public UC_SB_GN2016_JYZCJYEntity QueryUC_SB_GN2016_JYZCJYByGUID(string queryGUID)
        {
            try
            {
                // The row is found by the ZJ column, the same key that UpdateUC_SB_GN2016_JYZCJY
                // and DeleteUC_SB_GN2016_JYZCJY use.
                string sqlCommand = @"select * from [UC_SB_GN2016_JYZCJY] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parmList = new List<OleDbParameter>();
                // OLE DB pairs parameters with placeholders by their position in the list, not by
                // name, so every method below adds each parameter in the same order its
                // placeholder appears in the SQL text.
                parmList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_GN2016_JYZCJYEntity> result = ExecuteQuery<UC_SB_GN2016_JYZCJYEntity>(sqlCommand, parmList, CommandType.Text, entityMap);
                // Only the first row is returned, so any further rows with the same ZJ are
                // dropped. No match gives null.
                if (result.Count > 0) return result[0];
                else return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <returns>符合条件的数据表实体类集合</returns>
        public List<UC_SB_GN2016_JYZCJYEntity> QueryUC_SB_GN2016_JYZCJYAll()
        {
            try
            {
                string sqlCommand = @"select * from [UC_SB_GN2016_JYZCJY]";
                // This ExecuteQuery overload takes no parameter list, because the text has no
                // placeholders.
                List<UC_SB_GN2016_JYZCJYEntity> result = ExecuteQuery<UC_SB_GN2016_JYZCJYEntity>(sqlCommand, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers must check for null
                // before they iterate.
                if (result.Count > 0) return result;
                else return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询指定的若干记录
        /// </summary>
        /// <param name="entity">查询条件实体类对象</param>
        /// <returns>符合条件的数据表实体类集合</returns>
        public List<UC_SB_GN2016_JYZCJYEntity> ScreenUC_SB_GN2016_JYZCJY(UC_SB_GN2016_JYZCJYEntity entity)
        {
            try
            {
                // 建立参数集合
                List<OleDbParameter> parmList = new List<OleDbParameter>();
                // 定义执行语句
                string sqlCommand = @"select * from [UC_SB_GN2016_JYZCJY] where 1=1";
                // 判断非项集合是否为空
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Each non-empty string property adds one equality test and its parameter in
                    // the same step, which keeps placeholder order and list order matched.
                    // Conditions are joined by AND, so a row must match every supplied field. An
                    // empty string is skipped like null, so it cannot be searched for. Example:
                    // with only BBXMBM "A" and CZWDXH 3 set, the text becomes "... where 1=1 and
                    // [BBXMBM] = @BBXMBM and [CZWDXH] = @CZWDXH" with parameters A, 3.
                    sqlCommand += @" and [BBXMBM] = @BBXMBM";
                    parmList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                // 判断非项集合是否为空
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlCommand += @" and [BBXMMC] = @BBXMMC";
                    parmList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                // 判断非项集合是否为空
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sqlCommand += @" and [BZ] = @BZ";
                    parmList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                // 判断非项集合是否为空
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlCommand += @" and [CZWDBH] = @CZWDBH";
                    parmList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // 判断非项集合是否为空
                if (entity.CZWDXH.HasValue)
                {
                    // CZWDXH is a nullable value type, so it is tested with HasValue. A value of 0
                    // still filters, unlike the string fields, where an empty value means any.
                    sqlCommand += @" and [CZWDXH] = @CZWDXH";
                    parmList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                // 判断非项集合是否为空
                if (!string.IsNullOrEmpty(entity.GLFMC))
                {
                    sqlCommand += @" and [GLFMC] = @GLFMC";
                    parmList.Add(new OleDbParameter("@GLFMC", entity.GLFMC));
                }
                // 判断非项集合是否为空
                if (!string.IsNullOrEmpty(entity.GLJYLX))
                {
                    sqlCommand += @" and [GLJYLX] = @GLJYLX";
                    parmList.Add(new OleDbParameter("@GLJYLX", entity.GLJYLX));
                }
                // 判断非项集合是否为空
                if (!string.IsNullOrEmpty(entity.GLJYNR))
                {
                    sqlCommand += @" and [GLJYNR] = @GLJYNR";
                    parmList.Add(new OleDbParameter("@GLJYNR", entity.GLJYNR));
                }
                // 判断非项集合是否为空
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlCommand += @" and [GXR] = @GXR";
                    parmList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                // 判断非项集合是否为空
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sqlCommand += @" and [GXSJ] = @GXSJ";
                    parmList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                // 判断非项集合是否为空
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sqlCommand += @" and [HC] = @HC";
                    parmList.Add(new OleDbParameter("@HC", entity.HC));
                }
                // 判断非项集合是否为空
                if (!string.IsNullOrEmpty(entity.JYBL))
                {
                    sqlCommand += @" and [JYBL] = @JYBL";
                    parmList.Add(new OleDbParameter("@JYBL", entity.JYBL));
                }
                // 判断非项集合是否为空
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    sqlCommand += @" and [JYJE] = @JYJE";
                    parmList.Add(new OleDbParameter("@JYJE", entity.JYJE));
                }
                // 判断非项集合是否为空
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ can also be used as a filter here, which narrows the result to the rows
                    // with that key.
                    sqlCommand += @" and [ZJ] = @ZJ";
                    parmList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // 处理结果集
                List<UC_SB_GN2016_JYZCJYEntity> result = ExecuteQuery<UC_SB_GN2016_JYZCJYEntity>(sqlCommand, parmList, CommandType.Text, entityMap);
                // As in the other list select, no match gives null rather than an empty list.
                if (result.Count > 0) return result;
                else return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 更新语句
        /// <summary>
        /// 添加到表对象
        /// </summary>
        /// <param name="entity">实体类对象</param>
        /// <returns></returns>
        public int InsertUC_SB_GN2016_JYZCJY(UC_SB_GN2016_JYZCJYEntity entity)
        {
            try
            {
                // The insert names only the columns whose property holds a value, so the columns
                // it omits get what the table itself supplies. Each column name is followed by a
                // comma, and the last comma is cut off afterwards.
                string sqlCommand = @"insert into [UC_SB_GN2016_JYZCJY](";
                if (!string.IsNullOrEmpty(entity.BBXMBM)) sqlCommand += @"[BBXMBM],";
                if (!string.IsNullOrEmpty(entity.BBXMMC)) sqlCommand += @"[BBXMMC],";
                if (!string.IsNullOrEmpty(entity.BZ)) sqlCommand += @"[BZ],";
                if (!string.IsNullOrEmpty(entity.CZWDBH)) sqlCommand += @"[CZWDBH],";
                if (entity.CZWDXH.HasValue) sqlCommand += @"[CZWDXH],";
                if (!string.IsNullOrEmpty(entity.GLFMC)) sqlCommand += @"[GLFMC],";
                if (!string.IsNullOrEmpty(entity.GLJYLX)) sqlCommand += @"[GLJYLX],";
                if (!string.IsNullOrEmpty(entity.GLJYNR)) sqlCommand += @"[GLJYNR],";
                if (!string.IsNullOrEmpty(entity.GXR)) sqlCommand += @"[GXR],";
                if (!string.IsNullOrEmpty(entity.GXSJ)) sqlCommand += @"[GXSJ],";
                if (!string.IsNullOrEmpty(entity.HC)) sqlCommand += @"[HC],";
                if (!string.IsNullOrEmpty(entity.JYBL)) sqlCommand += @"[JYBL],";
                if (!string.IsNullOrEmpty(entity.JYJE)) sqlCommand += @"[JYJE],";
                if (!string.IsNullOrEmpty(entity.ZJ)) sqlCommand += @"[ZJ],";
                // Removes the comma after the last column name. For example, "insert into
                // [UC_SB_GN2016_JYZCJY]([BZ],[ZJ]," becomes "insert into
                // [UC_SB_GN2016_JYZCJY]([BZ],[ZJ]".
                sqlCommand = sqlCommand.Substring(0, sqlCommand.Length - 1);
                sqlCommand += @") values (";
                List<OleDbParameter> parmList = new List<OleDbParameter>();
                // The value placeholders repeat the same tests in the same column order as the
                // column list above. Both sequences must stay identical, or values are written
                // into the wrong columns. ZJ is inserted only if the caller sets it, since no key
                // is created here.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlCommand += @"@BBXMBM,";
                    parmList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlCommand += @"@BBXMMC,";
                    parmList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sqlCommand += @"@BZ,";
                    parmList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlCommand += @"@CZWDBH,";
                    parmList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // As in the column list, CZWDXH is included whenever it has a value, including 0.
                if (entity.CZWDXH.HasValue)
                {
                    sqlCommand += @"@CZWDXH,";
                    parmList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GLFMC))
                {
                    sqlCommand += @"@GLFMC,";
                    parmList.Add(new OleDbParameter("@GLFMC", entity.GLFMC));
                }
                if (!string.IsNullOrEmpty(entity.GLJYLX))
                {
                    sqlCommand += @"@GLJYLX,";
                    parmList.Add(new OleDbParameter("@GLJYLX", entity.GLJYLX));
                }
                if (!string.IsNullOrEmpty(entity.GLJYNR))
                {
                    sqlCommand += @"@GLJYNR,";
                    parmList.Add(new OleDbParameter("@GLJYNR", entity.GLJYNR));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlCommand += @"@GXR,";
                    parmList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sqlCommand += @"@GXSJ,";
                    parmList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sqlCommand += @"@HC,";
                    parmList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JYBL))
                {
                    sqlCommand += @"@JYBL,";
                    parmList.Add(new OleDbParameter("@JYBL", entity.JYBL));
                }
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    sqlCommand += @"@JYJE,";
                    parmList.Add(new OleDbParameter("@JYJE", entity.JYJE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlCommand += @"@ZJ,";
                    parmList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Cuts the trailing comma and closes the list. With only BZ and ZJ set, the final
                // text is "insert into [UC_SB_GN2016_JYZCJY]([BZ],[ZJ]) values (@BZ,@ZJ)", with
                // the parameters in that order.
                sqlCommand = sqlCommand.Substring(0, sqlCommand.Length - 1);
                sqlCommand += @")";
                // The returned int is whatever the base ExecuteCompilation reports for the
                // statement.
                return base.ExecuteCompilation(sqlCommand, parmList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改表对象指定记录
        /// </summary>
        /// <param name="entity">包含指定键字段数据的对象</param>
        /// <returns></returns>
        public int UpdateUC_SB_GN2016_JYZCJY(UC_SB_GN2016_JYZCJYEntity entity)
        {
            try
            {
                // Unlike the insert, the update sets all thirteen non-key columns every time. A
                // null or empty property is written as DBNull, so the entity must carry the full
                // row and not just the fields that changed.
                string sqlCommand = @"update [UC_SB_GN2016_JYZCJY] set ";
                List<OleDbParameter> parmList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlCommand += @"[BBXMBM] = @BBXMBM,";
                    parmList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // Both branches append the same clause, so the SQL text never varies and only
                    // the bound value switches to DBNull.Value. For example, an entity whose
                    // BBXMBM is "" clears BBXMBM in the stored row.
                    sqlCommand += @"[BBXMBM] = @BBXMBM,";
                    parmList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlCommand += @"[BBXMMC] = @BBXMMC,";
                    parmList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sqlCommand += @"[BBXMMC] = @BBXMMC,";
                    parmList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sqlCommand += @"[BZ] = @BZ,";
                    parmList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    sqlCommand += @"[BZ] = @BZ,";
                    parmList.Add(new OleDbParameter("@BZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlCommand += @"[CZWDBH] = @CZWDBH,";
                    parmList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sqlCommand += @"[CZWDBH] = @CZWDBH,";
                    parmList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // A CZWDXH without a value becomes NULL in the row, while a value of 0 is stored
                // as 0.
                if (entity.CZWDXH.HasValue)
                {
                    sqlCommand += @"[CZWDXH] = @CZWDXH,";
                    parmList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sqlCommand += @"[CZWDXH] = @CZWDXH,";
                    parmList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GLFMC))
                {
                    sqlCommand += @"[GLFMC] = @GLFMC,";
                    parmList.Add(new OleDbParameter("@GLFMC", entity.GLFMC));
                }
                else
                {
                    sqlCommand += @"[GLFMC] = @GLFMC,";
                    parmList.Add(new OleDbParameter("@GLFMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GLJYLX))
                {
                    sqlCommand += @"[GLJYLX] = @GLJYLX,";
                    parmList.Add(new OleDbParameter("@GLJYLX", entity.GLJYLX));
                }
                else
                {
                    sqlCommand += @"[GLJYLX] = @GLJYLX,";
                    parmList.Add(new OleDbParameter("@GLJYLX", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GLJYNR))
                {
                    sqlCommand += @"[GLJYNR] = @GLJYNR,";
                    parmList.Add(new OleDbParameter("@GLJYNR", entity.GLJYNR));
                }
                else
                {
                    sqlCommand += @"[GLJYNR] = @GLJYNR,";
                    parmList.Add(new OleDbParameter("@GLJYNR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlCommand += @"[GXR] = @GXR,";
                    parmList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sqlCommand += @"[GXR] = @GXR,";
                    parmList.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sqlCommand += @"[GXSJ] = @GXSJ,";
                    parmList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sqlCommand += @"[GXSJ] = @GXSJ,";
                    parmList.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sqlCommand += @"[HC] = @HC,";
                    parmList.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sqlCommand += @"[HC] = @HC,";
                    parmList.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JYBL))
                {
                    sqlCommand += @"[JYBL] = @JYBL,";
                    parmList.Add(new OleDbParameter("@JYBL", entity.JYBL));
                }
                else
                {
                    sqlCommand += @"[JYBL] = @JYBL,";
                    parmList.Add(new OleDbParameter("@JYBL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    sqlCommand += @"[JYJE] = @JYJE,";
                    parmList.Add(new OleDbParameter("@JYJE", entity.JYJE));
                }
                else
                {
                    sqlCommand += @"[JYJE] = @JYJE,";
                    parmList.Add(new OleDbParameter("@JYJE", DBNull.Value));
                }
                // Cuts the comma after the last SET clause, "[JYJE] = @JYJE", before the WHERE is
                // added.
                sqlCommand = sqlCommand.Substring(0, sqlCommand.Length - 1);
                sqlCommand += @" where ZJ = @ZJ";
                // @ZJ is added last because its placeholder comes last in the text, and OLE DB
                // pairs them by position. ZJ itself is never changed by this statement; it only
                // picks the row.
                parmList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return base.ExecuteCompilation(sqlCommand, parmList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 删除语句
        /// <summary>
        /// 删除表对象指定记录
        /// </summary>
        /// <param name="deleteGUID">唯一主键字段</param>
        /// <returns></returns>
        public int DeleteUC_SB_GN2016_JYZCJY(string deleteGUID)
        {
            try
            {
                // Removes the row or rows whose ZJ equals deleteGUID.
                string sqlCommand = @"delete from [UC_SB_GN2016_JYZCJY] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parmList = new List<OleDbParameter>();
                // Both delete methods use the name @DeleteGUID. With a single placeholder, only
                // its position matters to OLE DB.
                parmList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return base.ExecuteCompilation(sqlCommand, parmList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除表对象中指定操作文档的全部记录
        /// </summary>
        /// <param name="deleteGUID">操作文档编号</param>
        /// <returns></returns>
        public int DeleteUC_SB_GN2016_JYZCJYALL(string deleteGUID)
        {
            try
            {
                // Unlike the delete above, this one matches on CZWDBH, so one statement removes
                // every row sharing that value, or none if no row has it.
                string sqlCommand = @"delete from [UC_SB_GN2016_JYZCJY] where [CZWDBH] = @DeleteGUID";
                List<OleDbParameter> parmList = new List<OleDbParameter>();
                parmList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // The returned int comes straight from the base ExecuteCompilation, as in the
                // other write methods.
                return base.ExecuteCompilation(sqlCommand, parmList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
