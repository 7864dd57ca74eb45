/*
 * Reads and writes rows of the SB_GN2016_QYNBXX table over OLE DB, converting between table rows
 * and SB_GN2016_QYNBXXEntity objects. Every method builds a SQL string with positional ?
 * placeholders and a matching list of OleDbParameter objects, then passes both to ExecuteQuery or
 * ExecuteCompilation from BaseDAL. The reads also pass entityMap, the column-to-property table
 * filled in the constructor. Because OLE DB binds parameters by position rather than by name, each
 * method adds its parameters in exactly the order its placeholders appear. The screen and insert
 * methods include only the fields that are set, while update writes every non-key column.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 功能:报表企业明细表【SB_GN2016_QYNBXX】
    /// 文件名:SB_GN2016_QYNBXXDAL.cs
    /// 日期:2016-06-22
    /// </summary>
    public class SB_GN2016_QYNBXXDAL : BaseDAL
    {
        #region private lists
        /// <summary>
        /// 功能:报表企业明细表【SB_GN2016_QYNBXX】的字段值和实体类的属性值相互转换的匹配类
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        #endregion

        #region init construct
        /// <summary>
        /// 功能:报表企业明细表【SB_GN2016_QYNBXX】的字段值和实体类的属性值匹配赋值函数
        /// </summary>
        public SB_GN2016_QYNBXXDAL()
        {
            // Each entry pairs a column name with the entity property of the same name, and the
            // map goes to ExecuteQuery with every read below. The map has 14 entries. SXH is among
            // them but is not used by any of the screen, insert or update statements in this
            // class.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("HC", "HC");
            entityMap.Add("BMMC", "BMMC");
            entityMap.Add("ZZFW", "ZZFW");
            entityMap.Add("YGSL", "YGSL");
            entityMap.Add("SJBMMC", "SJBMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("SXH", "SXH");
        }
        #endregion

        #region custom function
        /// <summary>
        /// 功能:根据SB_GN2016_QYNBXX信息【SB_GN2016_QYNBXX】表
        /// </summary>
        /// <param name="queryGUID">查询条件</param>
        /// <returns>SB_GN2016_QYNBXXEntity</returns>
        public SB_GN2016_QYNBXXEntity QuerySB_GN2016_QYNBXXByGUID(string queryGUID)
        {
            try
            {
                // The table and column names are in double quotes, so the database matches them
                // exactly as written, including case. The ? is filled from the parameter list by
                // position.
                string commandText = "select * from \"SB_GN2016_QYNBXX\" where \"ZJ\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The name "QueryGUID" is only a label, because the OLE DB provider binds this
                // value to the single ? by its position in the list.
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_GN2016_QYNBXXEntity> entitys = ExecuteQuery<SB_GN2016_QYNBXXEntity>(commandText, parameters, CommandType.Text, entityMap);

                // If several rows share the same ZJ, only the first row returned is used. If no
                // row matches, the method returns null, not an empty entity.
                if (entitys.Count > 0)
                {
                    return entitys[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The catch adds no handling of its own, so any failure from building or running
                // the query reaches the caller. The same pattern repeats in every method below.
                throw ex;
            }
        }
        /// <summary>
        /// 功能:查询所有SB_GN2016_QYNBXX信息【SB_GN2016_QYNBXX】表
        /// </summary>
        /// <returns>List</returns>
        public List<SB_GN2016_QYNBXXEntity> QuerySB_GN2016_QYNBXXAll()
        {
            try
            {
                // There is no where clause, so every row in the table is loaded into memory at
                // once.
                string commandText = "select * from \"SB_GN2016_QYNBXX\"";
                List<SB_GN2016_QYNBXXEntity> entitys = ExecuteQuery<SB_GN2016_QYNBXXEntity>(commandText, CommandType.Text, entityMap);

                // An empty table gives null rather than an empty list, so callers must check for
                // null before iterating over the result.
                if (entitys.Count > 0)
                {
                    return entitys;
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
        /// 功能:筛选SB_GN2016_QYNBXX信息【SB_GN2016_QYNBXX】表
        /// 备注：为空值的字段不做为筛选条件，多个条件间以and相连。
        /// </summary>
        /// <param name="entity">筛选的实体类</param>
        /// <returns>List</returns>
        public List<SB_GN2016_QYNBXXEntity> ScreenSB_GN2016_QYNBXX(SB_GN2016_QYNBXXEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // The constant condition 1=1 lets every optional filter start with " and",
                // whichever one happens to come first. If no field is set, the query returns the
                // whole table, or null when the table is empty.
                string commandText = "select * from \"SB_GN2016_QYNBXX\" where 1=1";

                // String fields that are null or "" are skipped, so this method cannot search for
                // rows where a column holds an empty string. Each block appends its placeholder
                // and its parameter together, which keeps the two in the same order.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += " and \"ZJ\" = ?";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += " and \"CZWDBH\" = ?";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                // CZWDXH is checked only against null, so a value of zero still becomes a filter.
                // The same rule applies to HC and YGSL.
                if (entity.CZWDXH != null)
                {
                    commandText += " and \"CZWDXH\" = ?";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandText += " and \"BBXMBM\" = ?";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandText += " and \"BBXMMC\" = ?";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }

                if (entity.HC != null)
                {
                    commandText += " and \"HC\" = ?";
                    parameters.Add(new OleDbParameter("HC", entity.HC));
                }

                if (!string.IsNullOrEmpty(entity.BMMC))
                {
                    commandText += " and \"BMMC\" = ?";
                    parameters.Add(new OleDbParameter("BMMC", entity.BMMC));
                }

                if (!string.IsNullOrEmpty(entity.ZZFW))
                {
                    commandText += " and \"ZZFW\" = ?";
                    parameters.Add(new OleDbParameter("ZZFW", entity.ZZFW));
                }

                if (entity.YGSL != null)
                {
                    commandText += " and \"YGSL\" = ?";
                    parameters.Add(new OleDbParameter("YGSL", entity.YGSL));
                }

                if (!string.IsNullOrEmpty(entity.SJBMMC))
                {
                    commandText += " and \"SJBMMC\" = ?";
                    parameters.Add(new OleDbParameter("SJBMMC", entity.SJBMMC));
                }

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    commandText += " and \"BZ\" = ?";
                    parameters.Add(new OleDbParameter("BZ", entity.BZ));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    commandText += " and \"GXR\" = ?";
                    parameters.Add(new OleDbParameter("GXR", entity.GXR));
                }

                // GXSJ is skipped when it is null or equal to new DateTime(), the type's default
                // value. That means the default value can never be used as a filter.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    commandText += " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // The .NET format "yyyy-MM-dd HH:mm:ss" produces text in the layout that the
                    // Oracle to_date mask 'yyyy-mm-dd hh24:mi:ss' expects. MM is the month and mm
                    // is the minute, and HH is the 24-hour clock, matching hh24. For example,
                    // 2:05:09 pm is written as 14:05:09.
                    parameters.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }

                // At this point the parameters are in the same order as the ? marks that were
                // appended, which is what positional binding needs.
                List<SB_GN2016_QYNBXXEntity> entitys = ExecuteQuery<SB_GN2016_QYNBXXEntity>(commandText, parameters, CommandType.Text, entityMap);

                // When nothing matches the filters, the method returns null, as the other list
                // queries do.
                if (entitys.Count > 0)
                {
                    return entitys;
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
        /// 功能:插入SB_GN2016_QYNBXX信息【SB_GN2016_QYNBXX】表
        /// </summary>
        /// <param name="entity">实体类</param>
        /// <returns>int</returns>
        public int InsertSB_GN2016_QYNBXX(SB_GN2016_QYNBXXEntity entity)
        {
            try
            {
                // The insert is built in two passes. The first pass writes the column list and the
                // second writes the value list. Both passes test the same fields in the same
                // order, so column n always lines up with placeholder n.
                string commandText = "insert into \"SB_GN2016_QYNBXX\"(";


                // ZJ is inserted only when it is non-empty. Otherwise the column is left out, and
                // its value is whatever the table supplies.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += "\"ZJ\",";

                }


                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "\"CZWDBH\",";

                }


                if (entity.CZWDXH != null)
                {
                    commandText += "\"CZWDXH\",";

                }


                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandText += "\"BBXMBM\",";

                }


                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandText += "\"BBXMMC\",";

                }


                if (entity.HC != null)
                {
                    commandText += "\"HC\",";

                }


                if (!string.IsNullOrEmpty(entity.BMMC))
                {
                    commandText += "\"BMMC\",";

                }


                if (!string.IsNullOrEmpty(entity.ZZFW))
                {
                    commandText += "\"ZZFW\",";

                }


                if (entity.YGSL != null)
                {
                    commandText += "\"YGSL\",";

                }


                if (!string.IsNullOrEmpty(entity.SJBMMC))
                {
                    commandText += "\"SJBMMC\",";

                }


                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    commandText += "\"BZ\",";

                }


                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    commandText += "\"GXR\",";

                }


                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    commandText += "\"GXSJ\",";

                }


                // Every column name is followed by a comma, so the last character is cut off. For
                // example, a list ending in "\"ZJ\",\"BZ\"," becomes one ending in "\"BZ\"".
                commandText = commandText.Substring(0, commandText.Length - 1);

                commandText += ") values (";

                // Parameters are created only in this second pass, in the same order as the
                // columns. For example, an entity with only ZJ and BZ set produces two columns,
                // "?,?" and two parameters, in that order.
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }


                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }


                if (entity.CZWDXH != null)
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }


                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }


                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }


                if (entity.HC != null)
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("HC", entity.HC));
                }


                if (!string.IsNullOrEmpty(entity.BMMC))
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("BMMC", entity.BMMC));
                }


                if (!string.IsNullOrEmpty(entity.ZZFW))
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("ZZFW", entity.ZZFW));
                }


                if (entity.YGSL != null)
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("YGSL", entity.YGSL));
                }


                if (!string.IsNullOrEmpty(entity.SJBMMC))
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("SJBMMC", entity.SJBMMC));
                }


                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("BZ", entity.BZ));
                }


                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("GXR", entity.GXR));
                }


                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    // The placeholder is wrapped in to_date with the same mask used by the screen
                    // and update methods, so the value is read with the year-month-day, 24-hour
                    // layout.
                    commandText += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }

                // This cuts the comma after the last "?," before the closing parenthesis is added.
                commandText = commandText.Substring(0, commandText.Length - 1);

                commandText += ")";

                // The int from ExecuteCompilation is returned unchanged to the caller.
                return ExecuteCompilation(commandText, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 功能:修改SB_GN2016_QYNBXX信息【SB_GN2016_QYNBXX】表
        /// </summary>
        /// <param name="entity">实体类</param>
        /// <returns>int</returns>
        public int UpdateSB_GN2016_QYNBXX(SB_GN2016_QYNBXXEntity entity)
        {
            try
            {
                // Every column except ZJ is written, whether or not the entity has a value for it.
                // ZJ is used only in the where clause to pick the row.
                string commandText = "update \"SB_GN2016_QYNBXX\" set ";

                List<OleDbParameter> parameters = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "\"CZWDBH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // An empty or null property writes DBNull, which clears the column. A caller
                    // that fills in only a few properties will therefore wipe out the rest of the
                    // row. The same rule holds for each column below.
                    commandText += "\"CZWDBH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }


                if (entity.CZWDXH != null)
                {
                    commandText += "\"CZWDXH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    commandText += "\"CZWDXH\" = ?,";
                    // For the null-checked fields (CZWDXH, HC and YGSL), only null becomes DBNull.
                    // A zero value is stored as zero.
                    parameters.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }


                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandText += "\"BBXMBM\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    commandText += "\"BBXMBM\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }


                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandText += "\"BBXMMC\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    commandText += "\"BBXMMC\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }


                if (entity.HC != null)
                {
                    commandText += "\"HC\" = ?,";
                    parameters.Add(new OleDbParameter("HC", entity.HC));
                }
                else
                {
                    commandText += "\"HC\" = ?,";
                    parameters.Add(new OleDbParameter("HC", DBNull.Value));
                }


                if (!string.IsNullOrEmpty(entity.BMMC))
                {
                    commandText += "\"BMMC\" = ?,";
                    parameters.Add(new OleDbParameter("BMMC", entity.BMMC));
                }
                else
                {
                    commandText += "\"BMMC\" = ?,";
                    parameters.Add(new OleDbParameter("BMMC", DBNull.Value));
                }


                if (!string.IsNullOrEmpty(entity.ZZFW))
                {
                    commandText += "\"ZZFW\" = ?,";
                    parameters.Add(new OleDbParameter("ZZFW", entity.ZZFW));
                }
                else
                {
                    commandText += "\"ZZFW\" = ?,";
                    parameters.Add(new OleDbParameter("ZZFW", DBNull.Value));
                }


                if (entity.YGSL != null)
                {
                    commandText += "\"YGSL\" = ?,";
                    parameters.Add(new OleDbParameter("YGSL", entity.YGSL));
                }
                else
                {
                    commandText += "\"YGSL\" = ?,";
                    parameters.Add(new OleDbParameter("YGSL", DBNull.Value));
                }


                if (!string.IsNullOrEmpty(entity.SJBMMC))
                {
                    commandText += "\"SJBMMC\" = ?,";
                    parameters.Add(new OleDbParameter("SJBMMC", entity.SJBMMC));
                }
                else
                {
                    commandText += "\"SJBMMC\" = ?,";
                    parameters.Add(new OleDbParameter("SJBMMC", DBNull.Value));
                }


                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    commandText += "\"BZ\" = ?,";
                    parameters.Add(new OleDbParameter("BZ", entity.BZ));
                }
                else
                {
                    commandText += "\"BZ\" = ?,";
                    parameters.Add(new OleDbParameter("BZ", DBNull.Value));
                }


                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    commandText += "\"GXR\" = ?,";
                    parameters.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    commandText += "\"GXR\" = ?,";
                    parameters.Add(new OleDbParameter("GXR", DBNull.Value));
                }


                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    commandText += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    // As in insert, the value goes through to_date with the shared 'yyyy-mm-dd
                    // hh24:mi:ss' mask.
                    parameters.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    commandText += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    // A null or default GXSJ binds DBNull. Oracle's to_date returns null for a
                    // null input, so the column is cleared, the same as the other empty fields.
                    parameters.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }

                // This cuts the comma after the last set clause so that the where clause follows
                // valid SQL.
                commandText = commandText.Substring(0, commandText.Length - 1);

                commandText += " where \"ZJ\" = ?";

                // The key parameter must be added last because its ? is the last one in the
                // statement. That gives 12 set parameters plus this one, 13 in total. Its quoted
                // name has no effect on binding.
                parameters.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));

                return ExecuteCompilation(commandText, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 功能:根据SB_GN2016_QYNBXX信息【SB_GN2016_QYNBXX】表
        /// </summary>
        /// <param name="deleteGUID">删除条件</param>
        /// <returns>int</returns>
        public int DeleteSB_GN2016_QYNBXX(string deleteGUID)
        {
            try
            {
                // This removes only the row or rows whose ZJ equals the argument. An unmatched
                // value deletes nothing.
                string commandText = "delete from \"SB_GN2016_QYNBXX\" where \"ZJ\" = ?";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // As with the query, the name "DeleteGUID" is only a label, and the value binds to
                // the single ?.
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return ExecuteCompilation(commandText, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This deletes every row whose CZWDBH equals the argument, even though the parameter is
        /// named deleteGUID. A single call can therefore remove many rows that share that CZWDBH.
        /// </summary>
        public int DeleteSB_GN2016_QYNBXXALL(string deleteGUID)
        {
            try
            {
                string commandText = "delete from \"SB_GN2016_QYNBXX\" where \"CZWDBH\" = ?";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                // The int from ExecuteCompilation is returned to the caller as is, the same as in
                // the other write methods.
                return ExecuteCompilation(commandText, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
