/*
 * Reads and writes rows of the table UC_SB_SDSNBA107013 through the base class's ExecuteQuery and
 * ExecuteCompilation, building SQL text by string concatenation and passing every value as an
 * OleDb parameter. A lookup by the ZJ key, a full read and a filtered read turn rows into entities
 * using entityMap, and the two list reads return null rather than an empty list when nothing
 * matches. Insert writes only the fields that are set, update rewrites every column except ZJ and
 * stores NULL for empty ones, and two deletes remove rows by ZJ or by CZWDBH. OleDb binds
 * parameters by position, so each method adds its parameters in the same order as their
 * placeholders appear in the SQL text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 菜单维度 数据访问方法实现
    /// </summary>
    public class UC_SB_SDSNBA107013DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Column-to-property map handed to every ExecuteQuery call in this class; it is filled
        /// once in the constructor and never changed afterwards.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 菜单维度 默认构造函数
        /// </summary>
        public UC_SB_SDSNBA107013DAL()
        {
            // Each key equals its value, so entity properties and table columns share names;
            // Dictionary.Add throws on a repeated key, so every name may appear only once.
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
        /// 根据传入的值查询对象
        /// </summary>
        /// <param name="queryGUID">传入的值</param>
        /// <returns>UC_SB_SDSNBA107013Entity 菜单维度类对象</returns>
        public UC_SB_SDSNBA107013Entity QueryUC_SB_SDSNBA107013ByGUID(String queryGUID)
        {
            try
            {
                // ZJ acts as the row key here, in UpdateUC_SB_SDSNBA107013 and in
                // DeleteUC_SB_SDSNBA107013.
                String compilationStr = "select * from [UC_SB_SDSNBA107013] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_SDSNBA107013Entity> uC_SB_SDSNBA107013Entity = ExecuteQuery<UC_SB_SDSNBA107013Entity>(compilationStr, parameterList, System.Data.CommandType.Text, entityMap);
                // Only the first row is used; if several rows shared a ZJ value, whichever the
                // database returned first would win.
                if (uC_SB_SDSNBA107013Entity.Count > 0)
                {
                    return uC_SB_SDSNBA107013Entity[0];
                }
                else
                {
                    // Callers must test for null, which means no row carries this ZJ.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 菜单维度 查询菜单维度表所有的数据信息
        /// </summary>
        /// <returns>List 类型对象</returns>
        public List<UC_SB_SDSNBA107013Entity> QueryUC_SB_SDSNBA107013All()
        {
            try
            {
                String compilationStr = "select * from [UC_SB_SDSNBA107013]";
                // No parameters and no order by clause, so rows come back in whatever order the
                // database yields.
                List<UC_SB_SDSNBA107013Entity> uC_SB_SDSNBA107013Entity = ExecuteQuery<UC_SB_SDSNBA107013Entity>(compilationStr, System.Data.CommandType.Text, entityMap);
                if (uC_SB_SDSNBA107013Entity.Count > 0)
                {
                    return uC_SB_SDSNBA107013Entity;
                }
                else
                {
                    // An empty table gives null, not an empty list, so callers must test for null
                    // before iterating.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据菜单维度对象对菜单维度数据进行模糊查询方法
        /// </summary>
        /// <param name="entity">菜单维度对象</param>
        /// <returns>UC_SB_SDSNBA107013Entity 菜单维度类对象的集合</returns>
        public List<UC_SB_SDSNBA107013Entity> ScreenUC_SB_SDSNBA107013(UC_SB_SDSNBA107013Entity entity)
        {
            try
            {
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // The constant 1=1 condition lets every optional filter below begin with " and"
                // whatever filters come before it.
                String compilationStr = "select * from [UC_SB_SDSNBA107013] where 1=1";
                // A null or empty string means no filter on that column; a null entity throws
                // NullReferenceException here, before any SQL runs.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Wrapping the value in % gives a contains match: for example BBXMBM "A1"
                    // matches stored values "A1", "XA1" and "A1Y".
                    compilationStr += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    compilationStr += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    compilationStr += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is nullable and is matched exactly rather than with like; a null value
                // leaves it unfiltered.
                if (entity.CZWDXH.HasValue)
                {
                    compilationStr += " and [CZWDXH] = @CZWDXH";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    compilationStr += " and [GXR] like '%'+@GXR+'%'";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    compilationStr += " and [GXSJ] like '%'+@GXSJ+'%'";
                    parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    compilationStr += " and [HC] like '%'+@HC+'%'";
                    parameterList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    compilationStr += " and [JE] like '%'+@JE+'%'";
                    parameterList.Add(new OleDbParameter("@JE", entity.JE));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    compilationStr += " and [XM] like '%'+@XM+'%'";
                    parameterList.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // Even the key column is matched as a substring here, so a partial ZJ can
                    // select several rows.
                    compilationStr += " and [ZJ] like '%'+@ZJ+'%'";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Results are sorted by CZWDXH, which the rest of this class treats as an ordering
                // number.
                compilationStr += " order by [CZWDXH]";
                List<UC_SB_SDSNBA107013Entity> uC_SB_SDSNBA107013Entity = ExecuteQuery<UC_SB_SDSNBA107013Entity>(compilationStr, parameterList, System.Data.CommandType.Text, entityMap);
                if (uC_SB_SDSNBA107013Entity.Count > 0)
                {
                    return uC_SB_SDSNBA107013Entity;
                }
                else
                {
                    // No matching row gives null, the same as in QueryUC_SB_SDSNBA107013All.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 新增菜单维度方法
        /// </summary>
        /// <param name="entity">菜单维度对象</param>
        /// <returns>int 总行数</returns>
        public int InsertUC_SB_SDSNBA107013(UC_SB_SDSNBA107013Entity entity)
        {
            try
            {
                // The statement is built in two passes over the same fields in the same order:
                // column names first, placeholders second, so each column lines up with its value.
                String compilationStr = "insert into [UC_SB_SDSNBA107013](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    compilationStr += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    compilationStr += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    compilationStr += "[CZWDBH],";
                }
                if (entity.CZWDXH.HasValue)
                {
                    compilationStr += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    compilationStr += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    compilationStr += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    compilationStr += "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    compilationStr += "[JE],";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    compilationStr += "[XM],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    compilationStr += "[ZJ],";
                }
                // Drops the trailing comma from the column list; at least one field must be set,
                // since otherwise this cut removes the opening parenthesis instead.
                compilationStr = compilationStr.Substring(0, compilationStr.Length - 1);
                compilationStr += ") values (";
                // Parameters are added only in this second pass, in column order, which matches
                // their position in the values list.
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    compilationStr += "@BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    compilationStr += "@BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    compilationStr += "@CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH.HasValue)
                {
                    compilationStr += "@CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    compilationStr += "@GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    compilationStr += "@GXSJ,";
                    parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    compilationStr += "@HC,";
                    parameterList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    compilationStr += "@JE,";
                    parameterList.Add(new OleDbParameter("@JE", entity.JE));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    compilationStr += "@XM,";
                    parameterList.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    compilationStr += "@ZJ,";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Drops the trailing comma after the last placeholder, under the same at least one
                // field rule as the column list.
                compilationStr = compilationStr.Substring(0, compilationStr.Length - 1);
                compilationStr += ")";
                // The count of affected rows from ExecuteCompilation is returned unchanged.
                int res = this.ExecuteCompilation(compilationStr, parameterList, System.Data.CommandType.Text);
                return res;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改菜单维度方法
        /// </summary>
        /// <param name="entity">菜单维度对象</param>
        /// <returns>int 总行数</returns>
        public int UpdateUC_SB_SDSNBA107013(UC_SB_SDSNBA107013Entity entity)
        {
            try
            {
                // Every column except ZJ is always written, so this is a full overwrite of the row
                // rather than a partial update.
                String compilationStr = "update [UC_SB_SDSNBA107013] set ";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    compilationStr += "[BBXMBM] = @BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // An empty or null value stores DBNull, so any field the caller leaves unset
                    // is cleared in the database rather than kept.
                    compilationStr += "[BBXMBM] = @BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    compilationStr += "[BBXMMC] = @BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    compilationStr += "[BBXMMC] = @BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    compilationStr += "[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    compilationStr += "[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH has no value: NULL is written for it, as for the empty strings.
                if (entity.CZWDXH.HasValue)
                {
                    compilationStr += "[CZWDXH] = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    compilationStr += "[CZWDXH] = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    compilationStr += "[GXR] = @GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    compilationStr += "[GXR] = @GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    compilationStr += "[GXSJ] = @GXSJ,";
                    parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    compilationStr += "[GXSJ] = @GXSJ,";
                    parameterList.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    compilationStr += "[HC] = @HC,";
                    parameterList.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    compilationStr += "[HC] = @HC,";
                    parameterList.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    compilationStr += "[JE] = @JE,";
                    parameterList.Add(new OleDbParameter("@JE", entity.JE));
                }
                else
                {
                    compilationStr += "[JE] = @JE,";
                    parameterList.Add(new OleDbParameter("@JE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    compilationStr += "[XM] = @XM,";
                    parameterList.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    compilationStr += "[XM] = @XM,";
                    parameterList.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                // Removes the comma after the last assignment; at least one assignment always
                // exists, because every column is set in both branches.
                compilationStr = compilationStr.Substring(0, compilationStr.Length - 1);
                // ZJ selects the row and is never changed by this method; its parameter is added
                // last because its placeholder comes last in the text.
                compilationStr += " where ZJ = @ZJ";
                parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                int res = this.ExecuteCompilation(compilationStr, parameterList, System.Data.CommandType.Text);
                return res;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据菜单维度对象对菜单维度表数据进行删除方法
        /// </summary>
        /// <param name="deleteGUID">菜单维度对象的主键</param>
        /// <returns>int 总行数</returns>
        public int DeleteUC_SB_SDSNBA107013(string deleteGUID)
        {
            try
            {
                // Deletes by key; a ZJ that matches no row affects zero rows and does not throw
                // here.
                String compilationStr = "delete from [UC_SB_SDSNBA107013] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                int res = this.ExecuteCompilation(compilationStr, parameterList, System.Data.CommandType.Text);
                return res;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据操作维度编号对菜单维度表数据进行删除方法
        /// </summary>
        /// <param name="CZWDBH">操作维度编号</param>
        /// <returns>int 总行数</returns>
        public int DeleteUC_SB_SDSNBA107013ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Unlike the delete by ZJ, this removes every row sharing the CZWDBH value, so the
                // returned count can exceed one.
                String compilationStr = "delete from [UC_SB_SDSNBA107013] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                int res = this.ExecuteCompilation(compilationStr, parameterList, System.Data.CommandType.Text);
                return res;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
