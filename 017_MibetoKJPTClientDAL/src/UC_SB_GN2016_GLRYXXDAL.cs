/*
 * Reads and writes rows of the UC_SB_GN2016_GLRYXX table through helpers inherited from
 * GLYWWLBaseDAL, using UC_SB_GN2016_GLRYXXEntity as the row shape. Reads pass SQL text, an
 * OleDbParameter list and the entityMap field to ExecuteQuery. Writes pass SQL text and a
 * parameter list to ExecuteCompilation. ZJ is the row key for lookup, update and single delete,
 * while CZWDBH selects a group of rows for the bulk delete. The filter, insert and update
 * statements are built column by column, and null or empty strings count as "no value". The only
 * state kept between calls is the fixed map filled in the constructor.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{

    /// <summary>
    /// 管理人员信息数据访问层
    /// </summary>
    public class UC_SB_GN2016_GLRYXXDAL : GLYWWLBaseDAL
    {
        /// <summary>
        /// Column map passed to every ExecuteQuery call in this class. It is filled once in the
        /// constructor and not changed afterwards, so one instance can serve repeated reads.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Registers 17 names, each mapped to the identical string, so a column and its entity
        /// member share one name. Keep this list in step with the columns handled by the screen,
        /// insert and update builders below.
        /// </summary>
        public UC_SB_GN2016_GLRYXXDAL()
        {
            // Dictionary.Add throws on a duplicate key, so each name may appear only once in this
            // list.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GJDQ", "GJDQ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JZRQ", "JZRQ");
            entityMap.Add("QSRQ", "QSRQ");
            entityMap.Add("WRFMC", "WRFMC");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZJHM", "ZJHM");
            entityMap.Add("ZJMC", "ZJMC");
            entityMap.Add("ZWMC", "ZWMC");
        }

        /// <summary>
        /// 通过GUID查询管理人员信息
        /// </summary>
        /// <param name="queryGUID">管理人员信息_GUID</param>
        /// <returns>管理人员信息</returns>
        public UC_SB_GN2016_GLRYXXEntity QueryUC_SB_GN2016_GLRYXXByGUID(string queryGUID)
        {
            // Every method here wraps its body the same way. The catch only rethrows, so any
            // failure from building the SQL or from the base helpers reaches the caller; nothing
            // is logged or swallowed.
            try
            {
                // The key column ZJ is compared with queryGUID exactly as given. No format check
                // is made on the value.
                string mySql = "select * from [UC_SB_GN2016_GLRYXX] where [ZJ] = @QueryGUID";
                List<OleDbParameter> mySqlParameter = new List<OleDbParameter>();
                mySqlParameter.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // The base helper returns the matched rows as entities, with entityMap passed for
                // the column mapping. The parameter list must follow the placeholder order in the
                // SQL, since OLE DB binds parameters by their position in the list, not by name.
                List<UC_SB_GN2016_GLRYXXEntity> uc_sb_gn2016_glryList = ExecuteQuery<UC_SB_GN2016_GLRYXXEntity>(mySql, mySqlParameter, System.Data.CommandType.Text, this.entityMap);
                // Only the first row is returned when several rows share the same ZJ. Which row
                // comes first is not fixed, because the query has no order by.
                if (uc_sb_gn2016_glryList.Count > 0)
                {
                    return uc_sb_gn2016_glryList[0];
                }
                // A missing key gives null rather than an exception, so callers must null-check
                // the result.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询管理人员信息(所有)
        /// </summary>
        /// <returns>管理人员信息泛型</returns>
        public List<UC_SB_GN2016_GLRYXXEntity> QueryUC_SB_GN2016_GLRYXXAll()
        {
            try
            {
                // There is no where clause and no ordering, so every row comes back in whatever
                // order the provider returns them.
                string mySql = "select * from [UC_SB_GN2016_GLRYXX]";
                List<UC_SB_GN2016_GLRYXXEntity> countryList = ExecuteQuery<UC_SB_GN2016_GLRYXXEntity>(mySql, CommandType.Text, this.entityMap);
                // An empty table yields null, not an empty list, so callers that iterate the
                // result need a null check first.
                if (countryList.Count > 0)
                {
                    return countryList;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选管理人员信息
        /// </summary>
        /// <param name="entity">管理人员信息</param>
        /// <returns>管理人员信息泛型</returns>
        public List<UC_SB_GN2016_GLRYXXEntity> ScreenUC_SB_GN2016_GLRYXX(UC_SB_GN2016_GLRYXXEntity entity)
        {
            // Builds an exact-match filter from the entity. Each property that holds a value adds
            // one "and [column] = @column" condition, and properties left null or empty are
            // ignored. The entity itself must not be null, since every branch reads its members.
            try
            {
                List<OleDbParameter> mySqlParameter = new List<OleDbParameter>();
                // The constant "1=1" condition lets every filter start with " and", whichever
                // filters are present. With no property set, the statement stays a plain select of
                // every row.
                string mySql = "select * from [UC_SB_GN2016_GLRYXX] where 1=1";
                // String properties use IsNullOrEmpty, so an empty string cannot search for empty
                // column values; it just drops that filter. Matching is plain equality with no
                // wildcards or ranges, and GXSJ, JZRQ and QSRQ are compared as text here.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    mySql += " and [BBXMBM] = @BBXMBM";
                    mySqlParameter.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    mySql += " and [BBXMMC] = @BBXMMC";
                    mySqlParameter.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    mySql += " and [BZ] = @BZ";
                    mySqlParameter.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    mySql += " and [CZWDBH] = @CZWDBH";
                    mySqlParameter.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is the one property tested against null instead of with IsNullOrEmpty, so
                // any non-null value adds a filter on it.
                if (entity.CZWDXH != null)
                {
                    mySql += " and [CZWDXH] = @CZWDXH";
                    mySqlParameter.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    mySql += " and [GJDQ] = @GJDQ";
                    mySqlParameter.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    mySql += " and [GXR] = @GXR";
                    mySqlParameter.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    mySql += " and [GXSJ] = @GXSJ";
                    mySqlParameter.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    mySql += " and [HC] = @HC";
                    mySqlParameter.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JZRQ))
                {
                    mySql += " and [JZRQ] = @JZRQ";
                    mySqlParameter.Add(new OleDbParameter("@JZRQ", entity.JZRQ));
                }
                if (!string.IsNullOrEmpty(entity.QSRQ))
                {
                    mySql += " and [QSRQ] = @QSRQ";
                    mySqlParameter.Add(new OleDbParameter("@QSRQ", entity.QSRQ));
                }
                if (!string.IsNullOrEmpty(entity.WRFMC))
                {
                    mySql += " and [WRFMC] = @WRFMC";
                    mySqlParameter.Add(new OleDbParameter("@WRFMC", entity.WRFMC));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    mySql += " and [XM] = @XM";
                    mySqlParameter.Add(new OleDbParameter("@XM", entity.XM));
                }
                // ZJ may be used as a filter here too. Combined with other set properties, a row
                // matches only if its key and every other condition agree.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    mySql += " and [ZJ] = @ZJ";
                    mySqlParameter.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZJHM))
                {
                    mySql += " and [ZJHM] = @ZJHM";
                    mySqlParameter.Add(new OleDbParameter("@ZJHM", entity.ZJHM));
                }
                if (!string.IsNullOrEmpty(entity.ZJMC))
                {
                    mySql += " and [ZJMC] = @ZJMC";
                    mySqlParameter.Add(new OleDbParameter("@ZJMC", entity.ZJMC));
                }
                if (!string.IsNullOrEmpty(entity.ZWMC))
                {
                    mySql += " and [ZWMC] = @ZWMC";
                    mySqlParameter.Add(new OleDbParameter("@ZWMC", entity.ZWMC));
                }
                // Example: an entity with only XM = "A" and HC = "1" produces select * from
                // [UC_SB_GN2016_GLRYXX] where 1=1 and [HC] = @HC and [XM] = @XM. The list holds
                // @HC then @XM, in the same order as their placeholders, because HC is checked
                // before XM.
                List<UC_SB_GN2016_GLRYXXEntity> uc_sb_gn2016_glryList = ExecuteQuery<UC_SB_GN2016_GLRYXXEntity>(mySql, mySqlParameter, CommandType.Text, this.entityMap);
                // As with the other readers, no match returns null instead of an empty list.
                if (uc_sb_gn2016_glryList.Count > 0)
                {
                    return uc_sb_gn2016_glryList;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入管理人员信息
        /// </summary>
        /// <param name="entity">管理人员信息</param>
        /// <returns>执行结果</returns>
        public int InsertUC_SB_GN2016_GLRYXX(UC_SB_GN2016_GLRYXXEntity entity)
        {
            // Inserts one row holding only the properties that carry a value. Columns left out are
            // not named in the statement, so they take whatever the table defines for them.
            try
            {
                // The column list and the values list are built in two separate passes that use
                // the same conditions in the same order. This keeps the nth column lined up with
                // the nth placeholder and the nth parameter.
                string mySql = "insert into [UC_SB_GN2016_GLRYXX](";
                // Each included column is followed by a comma, and the extra comma after the last
                // column is cut off below.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    mySql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    mySql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    mySql += "[BZ],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    mySql += "[CZWDBH],";
                }
                // As in the filter, CZWDXH is included whenever it is not null, while string
                // properties are included only when non-empty.
                if (entity.CZWDXH != null)
                {
                    mySql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    mySql += "[GJDQ],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    mySql += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    mySql += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    mySql += "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.JZRQ))
                {
                    mySql += "[JZRQ],";
                }
                if (!string.IsNullOrEmpty(entity.QSRQ))
                {
                    mySql += "[QSRQ],";
                }
                if (!string.IsNullOrEmpty(entity.WRFMC))
                {
                    mySql += "[WRFMC],";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    mySql += "[XM],";
                }
                // ZJ is written only when the caller has set it; this method does not create a key
                // itself.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    mySql += "[ZJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZJHM))
                {
                    mySql += "[ZJHM],";
                }
                if (!string.IsNullOrEmpty(entity.ZJMC))
                {
                    mySql += "[ZJMC],";
                }
                if (!string.IsNullOrEmpty(entity.ZWMC))
                {
                    mySql += "[ZWMC],";
                }
                // Drops the trailing comma after the last column name. This relies on at least one
                // column having been appended, since the cut removes the last character whatever
                // it is.
                mySql = mySql.Substring(0, mySql.Length - 1);
                // Closes the column list and opens the values list.
                mySql += ") values (";
                List<OleDbParameter> mySqlParameter = new List<OleDbParameter>();
                // This pass must stay in step with the column pass above. Adding a property to one
                // pass but not the other leaves the column and value counts unequal, and the
                // database rejects the insert.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    mySql += "@BBXMBM,";
                    mySqlParameter.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    mySql += "@BBXMMC,";
                    mySqlParameter.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    mySql += "@BZ,";
                    mySqlParameter.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    mySql += "@CZWDBH,";
                    mySqlParameter.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is bound as whatever non-null value the entity holds, matching the null
                // test used in the column pass.
                if (entity.CZWDXH != null)
                {
                    mySql += "@CZWDXH,";
                    mySqlParameter.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    mySql += "@GJDQ,";
                    mySqlParameter.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    mySql += "@GXR,";
                    mySqlParameter.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    mySql += "@GXSJ,";
                    mySqlParameter.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    mySql += "@HC,";
                    mySqlParameter.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JZRQ))
                {
                    mySql += "@JZRQ,";
                    mySqlParameter.Add(new OleDbParameter("@JZRQ", entity.JZRQ));
                }
                if (!string.IsNullOrEmpty(entity.QSRQ))
                {
                    mySql += "@QSRQ,";
                    mySqlParameter.Add(new OleDbParameter("@QSRQ", entity.QSRQ));
                }
                if (!string.IsNullOrEmpty(entity.WRFMC))
                {
                    mySql += "@WRFMC,";
                    mySqlParameter.Add(new OleDbParameter("@WRFMC", entity.WRFMC));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    mySql += "@XM,";
                    mySqlParameter.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    mySql += "@ZJ,";
                    mySqlParameter.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZJHM))
                {
                    mySql += "@ZJHM,";
                    mySqlParameter.Add(new OleDbParameter("@ZJHM", entity.ZJHM));
                }
                if (!string.IsNullOrEmpty(entity.ZJMC))
                {
                    mySql += "@ZJMC,";
                    mySqlParameter.Add(new OleDbParameter("@ZJMC", entity.ZJMC));
                }
                if (!string.IsNullOrEmpty(entity.ZWMC))
                {
                    mySql += "@ZWMC,";
                    mySqlParameter.Add(new OleDbParameter("@ZWMC", entity.ZWMC));
                }
                // Removes the comma after the last placeholder, then closes the list. Example:
                // with only XM = "A" and ZJ = "k" set, this gives insert into
                // [UC_SB_GN2016_GLRYXX]([XM],[ZJ]) values (@XM,@ZJ), with parameters @XM then @ZJ.
                mySql = mySql.Substring(0, mySql.Length - 1);
                mySql += ")";
                // Returns the integer reported by the base ExecuteCompilation helper, unchanged.
                return ExecuteCompilation(mySql, mySqlParameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新管理人员信息
        /// </summary>
        /// <param name="entity">管理人员信息</param>
        /// <returns>执行结果</returns>
        public int UpdateUC_SB_GN2016_GLRYXX(UC_SB_GN2016_GLRYXXEntity entity)
        {
            // Overwrites every non-key column of the row whose ZJ matches entity.ZJ. Null or empty
            // properties are written as database NULL, so this is a full replacement, not a
            // partial update. An entity carrying only a few values clears every other column of
            // that row.
            try
            {
                // Unlike insert, each of the 16 non-key columns gets an assignment in both
                // branches. The SET list therefore always has the same shape, and there is always
                // a trailing comma for the cut below.
                string mySql = "update [UC_SB_GN2016_GLRYXX] set ";
                List<OleDbParameter> mySqlParameter = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    mySql += "[BBXMBM] = @BBXMBM,";
                    mySqlParameter.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // The placeholder text is the same in both branches; only the value bound to
                    // it differs.
                    mySql += "[BBXMBM] = @BBXMBM,";
                    // Binding DBNull.Value is what makes the provider store NULL in the column.
                    mySqlParameter.Add(new OleDbParameter("@BBXMBM", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    mySql += "[BBXMMC] = @BBXMMC,";
                    mySqlParameter.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    mySql += "[BBXMMC] = @BBXMMC,";
                    mySqlParameter.Add(new OleDbParameter("@BBXMMC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    mySql += "[BZ] = @BZ,";
                    mySqlParameter.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    mySql += "[BZ] = @BZ,";
                    mySqlParameter.Add(new OleDbParameter("@BZ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    mySql += "[CZWDBH] = @CZWDBH,";
                    mySqlParameter.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    mySql += "[CZWDBH] = @CZWDBH,";
                    mySqlParameter.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value));
                }
                // CZWDXH again uses a null test, so only a null value clears it; any other value
                // is written as given.
                if (entity.CZWDXH != null)
                {
                    mySql += "[CZWDXH] = @CZWDXH,";
                    mySqlParameter.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    mySql += "[CZWDXH] = @CZWDXH,";
                    mySqlParameter.Add(new OleDbParameter("@CZWDXH", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    mySql += "[GJDQ] = @GJDQ,";
                    mySqlParameter.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                else
                {
                    mySql += "[GJDQ] = @GJDQ,";
                    mySqlParameter.Add(new OleDbParameter("@GJDQ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    mySql += "[GXR] = @GXR,";
                    mySqlParameter.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    mySql += "[GXR] = @GXR,";
                    mySqlParameter.Add(new OleDbParameter("@GXR", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    mySql += "[GXSJ] = @GXSJ,";
                    mySqlParameter.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    mySql += "[GXSJ] = @GXSJ,";
                    mySqlParameter.Add(new OleDbParameter("@GXSJ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    mySql += "[HC] = @HC,";
                    mySqlParameter.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    mySql += "[HC] = @HC,";
                    mySqlParameter.Add(new OleDbParameter("@HC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JZRQ))
                {
                    mySql += "[JZRQ] = @JZRQ,";
                    mySqlParameter.Add(new OleDbParameter("@JZRQ", entity.JZRQ));
                }
                else
                {
                    mySql += "[JZRQ] = @JZRQ,";
                    mySqlParameter.Add(new OleDbParameter("@JZRQ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QSRQ))
                {
                    mySql += "[QSRQ] = @QSRQ,";
                    mySqlParameter.Add(new OleDbParameter("@QSRQ", entity.QSRQ));
                }
                else
                {
                    mySql += "[QSRQ] = @QSRQ,";
                    mySqlParameter.Add(new OleDbParameter("@QSRQ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.WRFMC))
                {
                    mySql += "[WRFMC] = @WRFMC,";
                    mySqlParameter.Add(new OleDbParameter("@WRFMC", entity.WRFMC));
                }
                else
                {
                    mySql += "[WRFMC] = @WRFMC,";
                    mySqlParameter.Add(new OleDbParameter("@WRFMC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    mySql += "[XM] = @XM,";
                    mySqlParameter.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    mySql += "[XM] = @XM,";
                    mySqlParameter.Add(new OleDbParameter("@XM", System.DBNull.Value));
                }
                // ZJ has no assignment here, so an update never changes the key itself.
                if (!string.IsNullOrEmpty(entity.ZJHM))
                {
                    mySql += "[ZJHM] = @ZJHM,";
                    mySqlParameter.Add(new OleDbParameter("@ZJHM", entity.ZJHM));
                }
                else
                {
                    mySql += "[ZJHM] = @ZJHM,";
                    mySqlParameter.Add(new OleDbParameter("@ZJHM", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZJMC))
                {
                    mySql += "[ZJMC] = @ZJMC,";
                    mySqlParameter.Add(new OleDbParameter("@ZJMC", entity.ZJMC));
                }
                else
                {
                    mySql += "[ZJMC] = @ZJMC,";
                    mySqlParameter.Add(new OleDbParameter("@ZJMC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZWMC))
                {
                    mySql += "[ZWMC] = @ZWMC,";
                    mySqlParameter.Add(new OleDbParameter("@ZWMC", entity.ZWMC));
                }
                else
                {
                    mySql += "[ZWMC] = @ZWMC,";
                    mySqlParameter.Add(new OleDbParameter("@ZWMC", System.DBNull.Value));
                }
                // Removes the comma after the last assignment before the where clause is added.
                mySql = mySql.Substring(0, mySql.Length - 1);
                mySql += " where ZJ = @ZJ";
                // The key parameter is added last because its placeholder comes last in the text.
                // With positional binding, moving it earlier would pair ZJ with a different value.
                // Example: XM = "A" and ZJ = "k" yields 17 parameters: 16 for the SET list, with
                // @XM = "A" and the other 15 DBNull, then @ZJ = "k".
                mySqlParameter.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // Returns the base helper's integer unchanged. If no row has that ZJ, the
                // statement changes nothing.
                return ExecuteCompilation(mySql, mySqlParameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除管理人员信息
        /// </summary>
        /// <param name="deleteGUID">管理人员信息_GUID</param>
        /// <returns>执行结果</returns>
        public int DeleteUC_SB_GN2016_GLRYXX(string deleteGUID)
        {
            // Removes the rows whose ZJ equals deleteGUID.
            try
            {
                // If ZJ holds duplicates, every matching row is deleted, not only the first one
                // the lookup above would return.
                string mySql = "delete from [UC_SB_GN2016_GLRYXX] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> mySqlParameter = new List<OleDbParameter>();
                mySqlParameter.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // The return value comes straight from ExecuteCompilation.
                return ExecuteCompilation(mySql, mySqlParameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除管理人员信息(按CZWDBH)
        /// </summary>
        /// <param name="deleteGUID">CZWDBH</param>
        /// <returns>执行结果</returns>
        public int DeleteUC_SB_GN2016_GLRYXXALL(string deleteGUID)
        {
            // Removes every row whose CZWDBH equals the argument, so one call can clear a whole
            // group of rows. Here the parameter deleteGUID holds a CZWDBH value, not a ZJ key.
            try
            {
                // Reuses the same @DeleteGUID placeholder name as the single delete; only the
                // column in the where clause differs.
                string mySql = "delete from [UC_SB_GN2016_GLRYXX] where [CZWDBH] = @DeleteGUID";
                List<OleDbParameter> mySqlParameter = new List<OleDbParameter>();
                // There is only one parameter, so its position and its placeholder cannot get out
                // of step.
                mySqlParameter.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(mySql, mySqlParameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                // As in the other methods, the exception goes back to the caller with nothing
                // undone or logged here.
                throw ex;
            }
        }
    }
}
