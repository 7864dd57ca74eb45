/*
 * Reads and writes rows of the UC_SB_SDSNBAHZNSYBAYHXXQDBT table through OleDb, with ZJ serving as
 * the row key for single lookup, update and delete. Each method builds a SQL text and a parameter
 * list side by side. Selects pass both to the inherited ExecuteQuery together with entityMap.
 * Insert, update and delete pass them to ExecuteCompilation and return its count. OleDb binds
 * parameters by position rather than by name, so each method adds its parameters in the same order
 * as their placeholders appear in the text, and any edit must keep the two in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// UC_SB_SDSNBAHZNSYBAY_HXXQDB_T：数据库表访问层
    /// </summary>
    public class UC_SB_SDSNBAHZNSYBAYHXXQDBTDAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Name map handed to every ExecuteQuery call in this class; each of its 16 entries maps a
        /// name to itself, and each DAL instance fills its own copy once in the constructor, so a
        /// column added to the builders below would be added here as well.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public UC_SB_SDSNBAHZNSYBAYHXXQDBTDAL()
        {
            // Dictionary.Add throws on a duplicate key, so listing the same name twice here would
            // make constructing this DAL fail.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BY1", "BY1");
            entityMap.Add("BY2", "BY2");
            entityMap.Add("BY3", "BY3");
            entityMap.Add("BY4", "BY4");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("JBR", "JBR");
            entityMap.Add("LXDH", "LXDH");
            entityMap.Add("NSRMC", "NSRMC");
            entityMap.Add("NSRSBH", "NSRSBH");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据查询GUID查询单个对象（返回单个UC_SB_SDSNBAHZNSYBAY_HXXQDB_T数据对象）
        /// </summary>
        /// <returns></returns>
        public UC_SB_SDSNBAHZNSYBAYHXXQDBTEntity QueryUC_SB_SDSNBAHZNSYBAYHXXQDBTByGUID(string queryGUID)
        {
            try
            {
                // Exact match on ZJ; the name @QueryGUID differs from the column name, which does
                // not matter because OleDb uses only the parameter's position.
                string sql = "select * from [UC_SB_SDSNBAHZNSYBAYHXXQDBT] where [ZJ] = @QueryGUID";
                List<OleDbParameter> listParameter = new List<OleDbParameter>();
                listParameter.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_SDSNBAHZNSYBAYHXXQDBTEntity> entityList = ExecuteQuery<UC_SB_SDSNBAHZNSYBAYHXXQDBTEntity>(sql, listParameter, CommandType.Text, entityMap);
                // Only the first returned row is used, so any further rows sharing this ZJ are
                // ignored; when nothing matches the method returns null rather than throwing, and
                // callers must check for that before using the result.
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
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有UC_SB_SDSNBAHZNSYBAY_HXXQDB_T（返回UC_SB_SDSNBAHZNSYBAY_HXXQDB_T数据集合）
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_SDSNBAHZNSYBAYHXXQDBTEntity> QueryUC_SB_SDSNBAHZNSYBAYHXXQDBTAll()
        {
            try
            {
                // No WHERE clause, so the whole table is read into one list in memory.
                string sql = "select * from [UC_SB_SDSNBAHZNSYBAYHXXQDBT]";
                List<UC_SB_SDSNBAHZNSYBAYHXXQDBTEntity> entityList = ExecuteQuery<UC_SB_SDSNBAHZNSYBAYHXXQDBTEntity>(sql, CommandType.Text, entityMap);
                // An empty table yields null rather than an empty list, so a caller that loops
                // over the result has to test for null first.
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
        /// 筛选UC_SB_SDSNBAHZNSYBAY_HXXQDB_T（返回筛选UC_SB_SDSNBAHZNSYBAY_HXXQDB_T数据集合）
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_SDSNBAHZNSYBAYHXXQDBTEntity> ScreenUC_SB_SDSNBAHZNSYBAYHXXQDBT(UC_SB_SDSNBAHZNSYBAYHXXQDBTEntity entity)
        {
            try
            {
                // Filters on whichever properties of entity are set: each non-empty string
                // property adds a substring LIKE test and each condition is joined with AND, so a
                // row must match every supplied value at once. A null entity throws
                // NullReferenceException at the first property read, which the catch block passes
                // on.
                List<OleDbParameter> listParameter = new List<OleDbParameter>();
                // The constant 1=1 lets each later condition start with " and " without tracking
                // whether it is the first one; with no property set the text stays as is and every
                // row is returned.
                string sql = "select * from [UC_SB_SDSNBAHZNSYBAYHXXQDBT] where 1=1";
                // Worked example: BBXMBM = "01" and NSRMC = "abc" give "... where 1=1 and [BBXMBM]
                // like '%'+@BBXMBM+'%' and [NSRMC] like '%'+@NSRMC+'%'", with the two parameters
                // added in that same order.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    listParameter.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    listParameter.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    sql = sql + " and [BY1] like '%'+@BY1+'%'";
                    listParameter.Add(new OleDbParameter("@BY1", entity.BY1));
                }
                if (!string.IsNullOrEmpty(entity.BY2))
                {
                    sql = sql + " and [BY2] like '%'+@BY2+'%'";
                    listParameter.Add(new OleDbParameter("@BY2", entity.BY2));
                }
                if (!string.IsNullOrEmpty(entity.BY3))
                {
                    sql = sql + " and [BY3] like '%'+@BY3+'%'";
                    listParameter.Add(new OleDbParameter("@BY3", entity.BY3));
                }
                if (!string.IsNullOrEmpty(entity.BY4))
                {
                    sql = sql + " and [BY4] like '%'+@BY4+'%'";
                    listParameter.Add(new OleDbParameter("@BY4", entity.BY4));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql = sql + " and [BZ] like '%'+@BZ+'%'";
                    listParameter.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    listParameter.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested for null instead of emptiness and compared with = instead of
                // LIKE, so it filters on one exact value.
                if (entity.CZWDXH!=null)
                {
                    sql = sql + " and [CZWDXH] = @CZWDXH";
                    listParameter.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql = sql + " and [GXR] like '%'+@GXR+'%'";
                    listParameter.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql = sql + " and [GXSJ] like '%'+@GXSJ+'%'";
                    listParameter.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.JBR))
                {
                    sql = sql + " and [JBR] like '%'+@JBR+'%'";
                    listParameter.Add(new OleDbParameter("@JBR", entity.JBR));
                }
                if (!string.IsNullOrEmpty(entity.LXDH))
                {
                    sql = sql + " and [LXDH] like '%'+@LXDH+'%'";
                    listParameter.Add(new OleDbParameter("@LXDH", entity.LXDH));
                }
                if (!string.IsNullOrEmpty(entity.NSRMC))
                {
                    sql = sql + " and [NSRMC] like '%'+@NSRMC+'%'";
                    listParameter.Add(new OleDbParameter("@NSRMC", entity.NSRMC));
                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    sql = sql + " and [NSRSBH] like '%'+@NSRSBH+'%'";
                    listParameter.Add(new OleDbParameter("@NSRSBH", entity.NSRSBH));
                }
                // ZJ is matched as a substring here, unlike the exact match in the GUID lookup, so
                // a partial key can return several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + " and [ZJ] like '%'+@ZJ+'%'";
                    listParameter.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                List<UC_SB_SDSNBAHZNSYBAYHXXQDBTEntity> entityList = ExecuteQuery<UC_SB_SDSNBAHZNSYBAYHXXQDBTEntity>(sql, listParameter, CommandType.Text, entityMap);
                // As with the other queries, no matching row gives null, not an empty list.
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
        /// 插入一个UC_SB_SDSNBAHZNSYBAY_HXXQDB_T对象，成功则返回影响行数大于0（返回int类型）
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_SDSNBAHZNSYBAYHXXQDBT(UC_SB_SDSNBAHZNSYBAYHXXQDBTEntity entity)
        {
            try
            {
                // The column list and the values list are built in two separate passes; both must
                // test each property with the same condition and in the same order, or columns and
                // values stop lining up.
                string sql = "insert into [UC_SB_SDSNBAHZNSYBAYHXXQDBT](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    sql += "[BY1],";
                }
                if (!string.IsNullOrEmpty(entity.BY2))
                {
                    sql += "[BY2],";
                }
                if (!string.IsNullOrEmpty(entity.BY3))
                {
                    sql += "[BY3],";
                }
                if (!string.IsNullOrEmpty(entity.BY4))
                {
                    sql += "[BY4],";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "[BZ],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                // As in the filter, CZWDXH is included whenever it is non-null, while every string
                // property is skipped when empty as well as when null.
                if (entity.CZWDXH!=null)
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
                if (!string.IsNullOrEmpty(entity.JBR))
                {
                    sql += "[JBR],";
                }
                if (!string.IsNullOrEmpty(entity.LXDH))
                {
                    sql += "[LXDH],";
                }
                if (!string.IsNullOrEmpty(entity.NSRMC))
                {
                    sql += "[NSRMC],";
                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    sql += "[NSRSBH],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Drops the comma left after the last column. At least one property must be set,
                // because with none this trim removes the opening parenthesis instead.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // Only the columns listed above receive values; columns whose property is empty
                // are omitted from the statement rather than written as null, so the database
                // decides their content.
                List<OleDbParameter> listParameter = new List<OleDbParameter>();
                // Worked example: with only BBXMBM and ZJ set, the two passes yield "insert into
                // [UC_SB_SDSNBAHZNSYBAYHXXQDBT]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)" and two
                // parameters in that order.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    listParameter.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    listParameter.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    sql += "@BY1,";
                    listParameter.Add(new OleDbParameter("@BY1", entity.BY1));
                }
                if (!string.IsNullOrEmpty(entity.BY2))
                {
                    sql += "@BY2,";
                    listParameter.Add(new OleDbParameter("@BY2", entity.BY2));
                }
                if (!string.IsNullOrEmpty(entity.BY3))
                {
                    sql += "@BY3,";
                    listParameter.Add(new OleDbParameter("@BY3", entity.BY3));
                }
                if (!string.IsNullOrEmpty(entity.BY4))
                {
                    sql += "@BY4,";
                    listParameter.Add(new OleDbParameter("@BY4", entity.BY4));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "@BZ,";
                    listParameter.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    listParameter.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH!=null)
                {
                    sql += "@CZWDXH,";
                    listParameter.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "@GXR,";
                    listParameter.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "@GXSJ,";
                    listParameter.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.JBR))
                {
                    sql += "@JBR,";
                    listParameter.Add(new OleDbParameter("@JBR", entity.JBR));
                }
                if (!string.IsNullOrEmpty(entity.LXDH))
                {
                    sql += "@LXDH,";
                    listParameter.Add(new OleDbParameter("@LXDH", entity.LXDH));
                }
                if (!string.IsNullOrEmpty(entity.NSRMC))
                {
                    sql += "@NSRMC,";
                    listParameter.Add(new OleDbParameter("@NSRMC", entity.NSRMC));
                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    sql += "@NSRSBH,";
                    listParameter.Add(new OleDbParameter("@NSRSBH", entity.NSRSBH));
                }
                // ZJ is written only if the caller supplied it; nothing in this method creates a
                // key, so an empty ZJ leaves the key column out of the insert.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    listParameter.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Same trailing-comma trim as for the column list, then the closing parenthesis.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // The count from ExecuteCompilation is returned unchanged; the summary above reads
                // a value above 0 as success.
                int count = ExecuteCompilation(sql, listParameter, CommandType.Text);
                return count;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一个UC_SB_SDSNBAHZNSYBAY_HXXQDB_T对象，成功则返回影响行数大于0（返回int类型）
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_SDSNBAHZNSYBAYHXXQDBT(UC_SB_SDSNBAHZNSYBAYHXXQDBTEntity entity)
        {
            try
            {
                // Unlike insert, every column except ZJ is always written here: a set property
                // sends its value and an empty or null one sends DBNull. The call therefore
                // replaces the whole row and clears any field the caller left blank, so a caller
                // changing one field should load the row first and edit that loaded entity.
                string sql = "update [UC_SB_SDSNBAHZNSYBAYHXXQDBT] set ";
                List<OleDbParameter> listParameter = new List<OleDbParameter>();

                // Both branches append the same SET text and differ only in the parameter value;
                // for example BBXMBM = "" produces "[BBXMBM] = @BBXMBM" bound to DBNull.Value.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    listParameter.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    listParameter.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    listParameter.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    listParameter.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    sql += "[BY1] = @BY1,";
                    listParameter.Add(new OleDbParameter("@BY1", entity.BY1));
                }
                else
                {
                    sql += "[BY1] = @BY1,";
                    listParameter.Add(new OleDbParameter("@BY1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BY2))
                {
                    sql += "[BY2] = @BY2,";
                    listParameter.Add(new OleDbParameter("@BY2", entity.BY2));
                }
                else
                {
                    sql += "[BY2] = @BY2,";
                    listParameter.Add(new OleDbParameter("@BY2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BY3))
                {
                    sql += "[BY3] = @BY3,";
                    listParameter.Add(new OleDbParameter("@BY3", entity.BY3));
                }
                else
                {
                    sql += "[BY3] = @BY3,";
                    listParameter.Add(new OleDbParameter("@BY3", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BY4))
                {
                    sql += "[BY4] = @BY4,";
                    listParameter.Add(new OleDbParameter("@BY4", entity.BY4));
                }
                else
                {
                    sql += "[BY4] = @BY4,";
                    listParameter.Add(new OleDbParameter("@BY4", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "[BZ] = @BZ,";
                    listParameter.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    sql += "[BZ] = @BZ,";
                    listParameter.Add(new OleDbParameter("@BZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    listParameter.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    listParameter.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is checked for null only, so any non-null value is written as given, and
                // only null clears the column.
                if (entity.CZWDXH!=null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    listParameter.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    listParameter.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    listParameter.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    listParameter.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    listParameter.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    listParameter.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JBR))
                {
                    sql += "[JBR] = @JBR,";
                    listParameter.Add(new OleDbParameter("@JBR", entity.JBR));
                }
                else
                {
                    sql += "[JBR] = @JBR,";
                    listParameter.Add(new OleDbParameter("@JBR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LXDH))
                {
                    sql += "[LXDH] = @LXDH,";
                    listParameter.Add(new OleDbParameter("@LXDH", entity.LXDH));
                }
                else
                {
                    sql += "[LXDH] = @LXDH,";
                    listParameter.Add(new OleDbParameter("@LXDH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NSRMC))
                {
                    sql += "[NSRMC] = @NSRMC,";
                    listParameter.Add(new OleDbParameter("@NSRMC", entity.NSRMC));
                }
                else
                {
                    sql += "[NSRMC] = @NSRMC,";
                    listParameter.Add(new OleDbParameter("@NSRMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    sql += "[NSRSBH] = @NSRSBH,";
                    listParameter.Add(new OleDbParameter("@NSRSBH", entity.NSRSBH));
                }
                else
                {
                    sql += "[NSRSBH] = @NSRSBH,";
                    listParameter.Add(new OleDbParameter("@NSRSBH", DBNull.Value));
                }
                // Removes the comma after the last SET item; the list always has entries because
                // both branches of each test append one.
                sql = sql.Substring(0, sql.Length - 1);
                // @ZJ is added after all SET parameters because its placeholder comes last in the
                // text; moving this line above the SET loop would bind the key to the first
                // column.
                sql += " where ZJ = @ZJ";
                listParameter.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // ZJ is matched exactly, so at most the rows carrying that key change; an
                // unmatched key updates nothing.
                int count = ExecuteCompilation(sql, listParameter, CommandType.Text);
                return count;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一个UC_SB_SDSNBAHZNSYBAY_HXXQDB_T对象，成功则返回影响行数大于0（返回int类型）
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_SDSNBAHZNSYBAYHXXQDBT(string deleteGUID)
        {
            try
            {
                // Deletes by exact ZJ; nothing here checks first whether the key exists, so the
                // returned count is what tells the caller how many rows went.
                string sql = "delete from [UC_SB_SDSNBAHZNSYBAYHXXQDBT] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> listParameter = new List<OleDbParameter>();
                listParameter.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // The count from ExecuteCompilation is returned unchanged, as in the insert and
                // update methods.
                int count = ExecuteCompilation(sql, listParameter, CommandType.Text);
                return count;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 根据CZWDBH删除对象列表，成功则返回影响行数大于0（返回int类型）
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteUC_SB_SDSNBAHZNSYBAYHXXQDBTbyCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose CZWDBH equals the argument, which can be many rows,
                // unlike the single-key delete above; the match is exact, not the substring LIKE
                // the filter method uses for this column.
                string sql = "delete from [UC_SB_SDSNBAHZNSYBAYHXXQDBT] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> listParameter = new List<OleDbParameter>();
                listParameter.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                // The returned count covers all rows removed for this CZWDBH, so a value above 1
                // is normal here.
                int count = ExecuteCompilation(sql, listParameter, CommandType.Text);
                return count;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
