/*
 * Maps rows of the [UC_SB_SDSNBA105070] table to UC_SB_SDSNBA105070Entity objects and back, by
 * building SQL text with OleDb parameters and passing it to the inherited ExecuteQuery and
 * ExecuteCompilation methods. The constructor fills entityMap, which every read method passes
 * along so that ExecuteQuery can pair entity properties with columns. Reads find rows by [ZJ],
 * return all rows, or filter on any non-empty entity fields; each read returns null rather than an
 * empty list when nothing matches. Writes insert only the non-empty fields, update every column
 * except [ZJ] for the row matching [ZJ], or delete by [ZJ] or by [CZWDBH].
 */
using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// UC_SB_SDSNBA105070数据层。
    /// （文件为自动生成，不可手工修改,最后修改于：2017/8/31 10:28:35）
    /// </summary>
    public class UC_SB_SDSNBA105070DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// 返回实体类属性名称与表列名称的对照。
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造函数。
        /// </summary>
        public UC_SB_SDSNBA105070DAL()
        {
            #region 实体类属性名称与表列名称的对照

            // Each entry pairs an entity property name with a column name of the same spelling,
            // and ExecuteQuery receives this dictionary on every read. Dictionary.Add throws
            // ArgumentException on a duplicate key, so a second entry with the same property name
            // would make the constructor fail.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("FGYXJZZZJE", "FGYXJZZZJE");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("GYXJZASSGDJSDKCXE", "GYXJZASSGDJSDKCXE");
            entityMap.Add("GYXJZNSTZJE", "GYXJZNSTZJE");
            entityMap.Add("GYXJZSSJE", "GYXJZSSJE");
            entityMap.Add("GYXJZZZJE", "GYXJZZZJE");
            entityMap.Add("HC", "HC");
            entityMap.Add("NSTZJE", "NSTZJE");
            entityMap.Add("SZDWMC", "SZDWMC");
            entityMap.Add("XM", "XM");
            // [ZJ] is the column that the lookup, update and delete-by-key methods below use in
            // their where clauses, so its mapping is needed for those rows to fill the entity's ZJ
            // property.
            entityMap.Add("ZJ", "ZJ");

            #endregion
        }

        /// <summary>
        /// 根据guid查询一个UC_SB_SDSNBA105070实体对象。
        /// （文件为自动生成，不可手工修改，最后修改于：2017/8/31 10:28:35）
        /// </summary>
        /// <param name="queryGUID">guid。</param>
        /// <returns>符合guid条件的一个UC_SB_SDSNBA105070实体对象。</returns>
        public UC_SB_SDSNBA105070Entity QueryUC_SB_SDSNBA105070ByGUID(string queryGUID)
        {
            try
            {
                // Matches [ZJ] exactly, unlike ScreenUC_SB_SDSNBA105070, which matches it as a
                // substring.
                string sql = "select * from [UC_SB_SDSNBA105070] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // The argument goes in as a parameter value and is not pasted into the SQL text,
                // so quotes or percent signs in it are compared literally.
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_SDSNBA105070Entity> list = ExecuteQuery<UC_SB_SDSNBA105070Entity>(sql, parameters, CommandType.Text, entityMap);
                // When several rows share the same [ZJ], the first one ExecuteQuery returns is
                // used; the query has no order by, so which row comes first is not fixed by this
                // code. When no row matches, the caller gets null.
                if (list.Count > 0)
                {
                    return list[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询UC_SB_SDSNBA105070所有数据。
        /// （文件为自动生成，不可手工修改，最后修改于：2017/8/31 10:28:35）
        /// </summary>
        /// <returns>符合条件的UC_SB_SDSNBA105070实体队列。</returns>
        public List<UC_SB_SDSNBA105070Entity> QueryUC_SB_SDSNBA105070All()
        {
            try
            {
                // No filter and no order by, so every row comes back in whatever order the
                // database yields.
                string sql = "select * from [UC_SB_SDSNBA105070]";

                List<UC_SB_SDSNBA105070Entity> list = ExecuteQuery<UC_SB_SDSNBA105070Entity>(sql, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list, so callers must check for null
                // before iterating.
                if (list.Count > 0)
                {
                    return list;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询满足条件的UC_SB_SDSNBA105070实体队列。
        /// （文件为自动生成，不可手工修改，最后修改于：2017/8/31 10:28:35）
        /// </summary>
        /// <param name="entity">显示列或查询条件被赋值过的UC_SB_SDSNBA105070Entity。</param>
        /// <returns>符合条件的UC_SB_SDSNBA105070实体队列。</returns>
        public List<UC_SB_SDSNBA105070Entity> ScreenUC_SB_SDSNBA105070(UC_SB_SDSNBA105070Entity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The always-true "1=1" lets every optional condition below begin with " and "
                // without tracking whether it is the first one; with no conditions set, the query
                // returns every row.
                string sql = "select * from [UC_SB_SDSNBA105070] where 1=1";

                #region 设置查询条件

                // The entity must not be null, or reading its first property throws. A string
                // field that is null or "" adds no condition, so an entity with every field empty
                // returns the whole table ordered by [CZWDXH].
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The value is wrapped in '%' on the database side, making this a contains
                    // match: with BBXMBM = "12", rows whose [BBXMBM] is "12", "0123" or "A12B" all
                    // match. Every string filter below behaves the same way.
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null instead of with IsNullOrEmpty and is compared with
                // "=", so this is the only filter that needs an exact value.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.FGYXJZZZJE))
                {
                    sql += " and [FGYXJZZZJE] like '%'+@FGYXJZZZJE+'%'";
                    parameters.Add(new OleDbParameter("@FGYXJZZZJE", entity.FGYXJZZZJE));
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
                if (!string.IsNullOrEmpty(entity.GYXJZASSGDJSDKCXE))
                {
                    sql += " and [GYXJZASSGDJSDKCXE] like '%'+@GYXJZASSGDJSDKCXE+'%'";
                    parameters.Add(new OleDbParameter("@GYXJZASSGDJSDKCXE", entity.GYXJZASSGDJSDKCXE));
                }
                if (!string.IsNullOrEmpty(entity.GYXJZNSTZJE))
                {
                    sql += " and [GYXJZNSTZJE] like '%'+@GYXJZNSTZJE+'%'";
                    parameters.Add(new OleDbParameter("@GYXJZNSTZJE", entity.GYXJZNSTZJE));
                }
                if (!string.IsNullOrEmpty(entity.GYXJZSSJE))
                {
                    sql += " and [GYXJZSSJE] like '%'+@GYXJZSSJE+'%'";
                    parameters.Add(new OleDbParameter("@GYXJZSSJE", entity.GYXJZSSJE));
                }
                if (!string.IsNullOrEmpty(entity.GYXJZZZJE))
                {
                    sql += " and [GYXJZZZJE] like '%'+@GYXJZZZJE+'%'";
                    parameters.Add(new OleDbParameter("@GYXJZZZJE", entity.GYXJZZZJE));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += " and [HC] like '%'+@HC+'%'";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    sql += " and [NSTZJE] like '%'+@NSTZJE+'%'";
                    parameters.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }
                if (!string.IsNullOrEmpty(entity.SZDWMC))
                {
                    sql += " and [SZDWMC] like '%'+@SZDWMC+'%'";
                    parameters.Add(new OleDbParameter("@SZDWMC", entity.SZDWMC));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += " and [XM] like '%'+@XM+'%'";
                    parameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                #endregion

                // Results are sorted by [CZWDXH] in ascending order, which is the default
                // direction; the filters only narrow which rows appear.
                sql += " order by [CZWDXH]";

                // OleDb binds parameters by position, not by name, so the parameters list has to
                // be built in the same order in which the placeholders were appended to sql; the
                // paired if blocks above keep both in step.
                List<UC_SB_SDSNBA105070Entity> list = ExecuteQuery<UC_SB_SDSNBA105070Entity>(sql, parameters, CommandType.Text, entityMap);
                // No matching row gives null rather than an empty list, the same as the other read
                // methods.
                if (list.Count > 0)
                {
                    return list;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入一个UC_SB_SDSNBA105070对象。
        /// （文件为自动生成，不可手工修改，最后修改于：2017/8/31 10:28:35）
        /// </summary>
        /// <param name="entity">要插入数据库的UC_SB_SDSNBA105070实体。</param>
        /// <returns>插入结果代码。</returns>
        public int InsertUC_SB_SDSNBA105070(UC_SB_SDSNBA105070Entity entity)
        {
            try
            {
                // The column list and the values list are built in two separate passes over the
                // same fields. A field that is null or empty is left out of both, so the database
                // supplies whatever that column gets when no value is given.
                string sql = "insert into [UC_SB_SDSNBA105070](";

                // Each included column is appended with a trailing comma, and the last comma is
                // cut off after the final field is handled.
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
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.FGYXJZZZJE))
                {
                    sql += "[FGYXJZZZJE],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.GYXJZASSGDJSDKCXE))
                {
                    sql += "[GYXJZASSGDJSDKCXE],";
                }
                if (!string.IsNullOrEmpty(entity.GYXJZNSTZJE))
                {
                    sql += "[GYXJZNSTZJE],";
                }
                if (!string.IsNullOrEmpty(entity.GYXJZSSJE))
                {
                    sql += "[GYXJZSSJE],";
                }
                if (!string.IsNullOrEmpty(entity.GYXJZZZJE))
                {
                    sql += "[GYXJZZZJE],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    sql += "[NSTZJE],";
                }
                if (!string.IsNullOrEmpty(entity.SZDWMC))
                {
                    sql += "[SZDWMC],";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "[XM],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }

                // Removes the last character, the trailing comma. Example: with only BBXMBM and ZJ
                // set, "insert into [UC_SB_SDSNBA105070]([BBXMBM],[ZJ]," becomes
                // "...([BBXMBM],[ZJ]" and then "...([BBXMBM],[ZJ]) values (".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // This pass must test the same fields in the same order as the column pass above;
                // if a condition differs between the two, the number or order of values stops
                // matching the columns and the values land in the wrong columns or the statement
                // fails.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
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
                if (!string.IsNullOrEmpty(entity.FGYXJZZZJE))
                {
                    sql += "@FGYXJZZZJE,";
                    parameters.Add(new OleDbParameter("@FGYXJZZZJE", entity.FGYXJZZZJE));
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
                if (!string.IsNullOrEmpty(entity.GYXJZASSGDJSDKCXE))
                {
                    sql += "@GYXJZASSGDJSDKCXE,";
                    parameters.Add(new OleDbParameter("@GYXJZASSGDJSDKCXE", entity.GYXJZASSGDJSDKCXE));
                }
                if (!string.IsNullOrEmpty(entity.GYXJZNSTZJE))
                {
                    sql += "@GYXJZNSTZJE,";
                    parameters.Add(new OleDbParameter("@GYXJZNSTZJE", entity.GYXJZNSTZJE));
                }
                if (!string.IsNullOrEmpty(entity.GYXJZSSJE))
                {
                    sql += "@GYXJZSSJE,";
                    parameters.Add(new OleDbParameter("@GYXJZSSJE", entity.GYXJZSSJE));
                }
                if (!string.IsNullOrEmpty(entity.GYXJZZZJE))
                {
                    sql += "@GYXJZZZJE,";
                    parameters.Add(new OleDbParameter("@GYXJZZZJE", entity.GYXJZZZJE));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "@HC,";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    sql += "@NSTZJE,";
                    parameters.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }
                if (!string.IsNullOrEmpty(entity.SZDWMC))
                {
                    sql += "@SZDWMC,";
                    parameters.Add(new OleDbParameter("@SZDWMC", entity.SZDWMC));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "@XM,";
                    parameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Drops the comma after the last placeholder. Continuing the example, "values
                // (@BBXMBM,@ZJ," becomes "values (@BBXMBM,@ZJ)" once the closing parenthesis is
                // added.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // The integer returned by the inherited ExecuteCompilation is passed straight back
                // to the caller unchanged.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一个UC_SB_SDSNBA105070对象。
        /// （文件为自动生成，不可手工修改，最后修改于：2017/8/31 10:28:35）
        /// </summary>
        /// <param name="entity">显示列或查询条件被赋值过的UC_SB_SDSNBA105070Entity。</param>
        /// <returns>更新结果代码。</returns>
        public int UpdateUC_SB_SDSNBA105070(UC_SB_SDSNBA105070Entity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Unlike the insert, every column except [ZJ] is always written: a field with a
                // value is stored, and a null or empty field sets its column to NULL. Passing an
                // entity with only some fields filled therefore clears the other columns of that
                // row.
                string sql = "update [UC_SB_SDSNBA105070] set ";

                #region 设置更新条件

                // Both branches add the same placeholder and differ only in the value, so the SQL
                // text is the same whatever the entity holds and only the parameter values change;
                // an empty string is stored as NULL, not as "".
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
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
                // CZWDXH is tested against null, so a zero or other non-null value is written, and
                // only null becomes DBNull.Value.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.FGYXJZZZJE))
                {
                    sql += "[FGYXJZZZJE] = @FGYXJZZZJE,";
                    parameters.Add(new OleDbParameter("@FGYXJZZZJE", entity.FGYXJZZZJE));
                }
                else
                {
                    sql += "[FGYXJZZZJE] = @FGYXJZZZJE,";
                    parameters.Add(new OleDbParameter("@FGYXJZZZJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GYXJZASSGDJSDKCXE))
                {
                    sql += "[GYXJZASSGDJSDKCXE] = @GYXJZASSGDJSDKCXE,";
                    parameters.Add(new OleDbParameter("@GYXJZASSGDJSDKCXE", entity.GYXJZASSGDJSDKCXE));
                }
                else
                {
                    sql += "[GYXJZASSGDJSDKCXE] = @GYXJZASSGDJSDKCXE,";
                    parameters.Add(new OleDbParameter("@GYXJZASSGDJSDKCXE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GYXJZNSTZJE))
                {
                    sql += "[GYXJZNSTZJE] = @GYXJZNSTZJE,";
                    parameters.Add(new OleDbParameter("@GYXJZNSTZJE", entity.GYXJZNSTZJE));
                }
                else
                {
                    sql += "[GYXJZNSTZJE] = @GYXJZNSTZJE,";
                    parameters.Add(new OleDbParameter("@GYXJZNSTZJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GYXJZSSJE))
                {
                    sql += "[GYXJZSSJE] = @GYXJZSSJE,";
                    parameters.Add(new OleDbParameter("@GYXJZSSJE", entity.GYXJZSSJE));
                }
                else
                {
                    sql += "[GYXJZSSJE] = @GYXJZSSJE,";
                    parameters.Add(new OleDbParameter("@GYXJZSSJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GYXJZZZJE))
                {
                    sql += "[GYXJZZZJE] = @GYXJZZZJE,";
                    parameters.Add(new OleDbParameter("@GYXJZZZJE", entity.GYXJZZZJE));
                }
                else
                {
                    sql += "[GYXJZZZJE] = @GYXJZZZJE,";
                    parameters.Add(new OleDbParameter("@GYXJZZZJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sql += "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    sql += "[NSTZJE] = @NSTZJE,";
                    parameters.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }
                else
                {
                    sql += "[NSTZJE] = @NSTZJE,";
                    parameters.Add(new OleDbParameter("@NSTZJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SZDWMC))
                {
                    sql += "[SZDWMC] = @SZDWMC,";
                    parameters.Add(new OleDbParameter("@SZDWMC", entity.SZDWMC));
                }
                else
                {
                    sql += "[SZDWMC] = @SZDWMC,";
                    parameters.Add(new OleDbParameter("@SZDWMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "[XM] = @XM,";
                    parameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    sql += "[XM] = @XM,";
                    parameters.Add(new OleDbParameter("@XM", DBNull.Value));
                }

                #endregion

                // Cuts the trailing comma after the last "[XM] = @XM," assignment so the where
                // clause follows a complete set list.
                sql = sql.Substring(0, sql.Length - 1);
                // [ZJ] picks the row to change and is not itself part of the set list, so the key
                // value of a row is not changed by this method.
                sql += " where ZJ = @ZJ";
                // Added last because its placeholder comes last in the SQL; with positional OleDb
                // binding, adding it earlier would pair its value with the wrong column.
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));

                // If no row has the given [ZJ], the update changes nothing; the method still
                // returns whatever integer ExecuteCompilation gives.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一个UC_SB_SDSNBA105070对象。
        /// （文件为自动生成，不可手工修改，最后修改于：2017/8/31 10:28:35）
        /// </summary>
        /// <param name="deleteGUID">guid。</param>
        /// <returns>删除结果代码。</returns>
        public int DeleteUC_SB_SDSNBA105070(string deleteGUID)
        {
            try
            {
                // Removes every row whose [ZJ] equals the argument exactly, the same key that
                // QueryUC_SB_SDSNBA105070ByGUID and the update method match on.
                string sql = "delete from [UC_SB_SDSNBA105070] where [ZJ] = @DeleteGUID";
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
        /// 根据查询代码删除UC_SB_SDSNBA105070一个对象。
        /// （文件为自动生成，不可手工修改，最后修改于：2017/8/31 10:28:35）
        /// </summary>
        /// <param name="CZWDBH">CZWDBH。</param>
        /// <returns>删除结果代码。</returns>
        public int DeleteUC_SB_SDSNBA105070ByCZWDBH(string CZWDBH)
        {
            try
            {
                // [CZWDBH] is not the key used elsewhere in this class, so this statement removes
                // every row that has the given value, which may be none, one or several.
                string sql = "delete from [UC_SB_SDSNBA105070] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                // The result of ExecuteCompilation is returned as is, the same as for the other
                // write methods.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
   }
}
