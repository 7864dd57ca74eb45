/*
 * Reads and writes rows of the UC_SB_SDSNBA105120 table over OLE DB by building SQL text and
 * handing it to the base class's ExecuteQuery and ExecuteCompilation. The class can look up by the
 * ZJ key, read the whole table, filter by any non-empty entity fields, insert, update by ZJ, and
 * delete by ZJ or by CZWDBH. The only shared state is entityMap, which is built once in the
 * constructor and passed to every query. Each statement binds its values as OleDbParameter
 * objects, added in the same order as their placeholders appear in the SQL text.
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
    /// SB_SDSNBA105120:所得税年报A105120数据库操作类
    /// </summary>
    public class UC_SB_SDSNBA105120DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Names the twelve entity fields the queries read back, passed to ExecuteQuery on every
        /// select. Each key equals its value, so a property and its column share one name. A new
        /// column must be added here as well as to each SQL builder below.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills entityMap once per instance. Dictionary.Add throws on a repeated key, so adding
        /// the same name twice would make construction fail.
        /// </summary>
        public UC_SB_SDSNBA105120DAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("NSTZJE", "NSTZJE");
            entityMap.Add("SSJE", "SSJE");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZZJE", "ZZJE");
        }

        /// <summary>
        /// 根据【主键】检索：所得税年报A105120
        /// </summary>
        /// <param name="queryGUID">查询条件</param>
        /// <returns>实体，无数据时为null</returns>
        public UC_SB_SDSNBA105120Entity QueryUC_SB_SDSNBA105120ByGUID(string queryGUID)
        {
            try
            {
                // Matches ZJ exactly, so this is the primary-key lookup. The same value is used as
                // the WHERE key by UpdateUC_SB_SDSNBA105120 and DeleteUC_SB_SDSNBA105120.
                string strSql = "select * from [" + "UC_SB_SDSNBA105120" + "] where [" + "ZJ" + "] = @QueryGUID";
                List<OleDbParameter> oleParm = new List<OleDbParameter>();
                oleParm.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_SDSNBA105120Entity> entityList = this.ExecuteQuery<UC_SB_SDSNBA105120Entity>(strSql, oleParm, System.Data.CommandType.Text, entityMap);
                // If several rows share the ZJ value, only the first one returned is used. An
                // empty result gives null rather than an exception.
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
                // Rethrows whatever the query raised, so callers see the same exception type; the
                // other methods end the same way.
                throw ex;
            }
        }

        /// <summary>
        /// 检索所得税年报A105120:全表检索
        /// </summary>
        /// <returns>实体List集合</returns>
        public List<UC_SB_SDSNBA105120Entity> QueryUC_SB_SDSNBA105120All()
        {
            try
            {
                string strSql = "select * from [" + "UC_SB_SDSNBA105120" + "]";
                // This overload takes no parameter list because the statement has no placeholders.
                List<UC_SB_SDSNBA105120Entity> entityList = this.ExecuteQuery<UC_SB_SDSNBA105120Entity>(strSql, System.Data.CommandType.Text, entityMap);
                // Returns null, not an empty list, when the table is empty, so callers must check
                // for null before iterating.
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
        /// 根据【动态条件】检索：所得税年报A105120
        /// </summary>
        /// <param name="entity">检索条件</param>
        /// <returns>实体Entity集合</returns>
        public List<UC_SB_SDSNBA105120Entity> ScreenUC_SB_SDSNBA105120(UC_SB_SDSNBA105120Entity entity)
        {
            try
            {
                List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();
                // The constant "where 1=1" lets every optional filter below begin with " and"
                // whether or not an earlier one was added. With no filters set, the query returns
                // the whole table in CZWDXH order.
                string strSql = "select * from [" + "UC_SB_SDSNBA105120" + "] where 1=1";
                // String fields filter only when non-empty, and match as substrings through LIKE
                // '%'+value+'%'. For example, BBXMBM "01" also matches "1010". If entity is null,
                // reading its first field throws, and the catch rethrows it.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += " and [" + "BBXMBM" + "] like '%'+@BBXMBM+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));

                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += " and [" + "BBXMMC" + "] like '%'+@BBXMMC+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));

                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and [" + "CZWDBH" + "] like '%'+@CZWDBH+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));

                }
                // CZWDXH is tested against null rather than emptiness and compared with "=", so it
                // filters by exact value and is never a substring match.
                if (null!=entity.CZWDXH)
                {
                    strSql += " and [" + "CZWDXH" + "] = @CZWDXH";
                    oleDbParameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));

                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += " and [" + "GXR" + "] like '%'+@GXR+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@GXR", entity.GXR));

                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += " and [" + "GXSJ" + "] like '%'+@GXSJ+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));

                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += " and [" + "HC" + "] like '%'+@HC+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@HC", entity.HC));

                }
                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    strSql += " and [" + "NSTZJE" + "] like '%'+@NSTZJE+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));

                }
                if (!string.IsNullOrEmpty(entity.SSJE))
                {
                    strSql += " and [" + "SSJE" + "] like '%'+@SSJE+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@SSJE", entity.SSJE));

                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strSql += " and [" + "XM" + "] like '%'+@XM+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@XM", entity.XM));

                }
                // ZJ is also matched as a substring here, unlike the exact key match in the lookup
                // and delete methods.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and [" + "ZJ" + "] like '%'+@ZJ+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                }
                if (!string.IsNullOrEmpty(entity.ZZJE))
                {
                    strSql += " and [" + "ZZJE" + "] like '%'+@ZZJE+'%'";
                    oleDbParameterList.Add(new OleDbParameter("@ZZJE", entity.ZZJE));

                }

                // Example: XM = "利润" and CZWDXH = 3 give "... where 1=1 and [CZWDXH] = @CZWDXH and
                // [XM] like '%'+@XM+'%' order by [CZWDXH]" with parameters [@CZWDXH, @XM]. The
                // order follows the field checks above.
                strSql += " order by [CZWDXH]";
                // OLE DB binds parameters by position, not by name. The list is filled in the same
                // sequence as the clauses are appended, so each value lines up with its
                // placeholder.
                List<UC_SB_SDSNBA105120Entity> entityList = this.ExecuteQuery<UC_SB_SDSNBA105120Entity>(strSql, oleDbParameterList, System.Data.CommandType.Text, entityMap);
                // As in the full-table read, no matching rows gives null instead of an empty list.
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
        /// 新增[所得税年报A105120]数据
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>影响行数</returns>
        public int InsertUC_SB_SDSNBA105120(UC_SB_SDSNBA105120Entity entity)
        {
            try
            {
                // The INSERT is built in two passes: a column list, then a matching value list.
                // Only fields that are non-empty (or, for CZWDXH, non-null) are included, so
                // omitted columns get whatever the table supplies.
                string strSql = "insert into [" + "UC_SB_SDSNBA105120" + "](";
                // The checks in this pass must match the value pass below field for field and in
                // the same order. Otherwise the column names and values would pair up wrongly.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "[" + "BBXMBM" + "],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "[" + "BBXMMC" + "],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[" + "CZWDBH" + "],";
                }
                // CZWDXH is the only field included on a non-null test, so a value such as 0 is
                // still inserted.
                if (null!=entity.CZWDXH)
                {
                    strSql += "[" + "CZWDXH" + "],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "[" + "GXR" + "],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "[" + "GXSJ" + "],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += "[" + "HC" + "],";
                }
                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    strSql += "[" + "NSTZJE" + "],";
                }
                if (!string.IsNullOrEmpty(entity.SSJE))
                {
                    strSql += "[" + "SSJE" + "],";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strSql += "[" + "XM" + "],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "[" + "ZJ" + "],";
                }
                if (!string.IsNullOrEmpty(entity.ZZJE))
                {
                    strSql += "[" + "ZZJE" + "],";
                }

                // Removes the trailing comma left by the last column appended.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";
                // Parameters are collected only in the value pass, so their order follows the
                // VALUES placeholders.
                List<OleDbParameter> oleParm = new List<OleDbParameter>();
                // Example: only BBXMBM and ZJ set gives "insert into
                // [UC_SB_SDSNBA105120]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)" with two parameters in
                // that order.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "@BBXMBM" + ",";
                    oleParm.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "@BBXMMC" + ",";
                    oleParm.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "@CZWDBH" + ",";
                    oleParm.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (null!=entity.CZWDXH)
                {
                    strSql += "@CZWDXH" + ",";
                    oleParm.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "@GXR" + ",";
                    oleParm.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "@GXSJ" + ",";
                    oleParm.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += "@HC" + ",";
                    oleParm.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    strSql += "@NSTZJE" + ",";
                    oleParm.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }
                if (!string.IsNullOrEmpty(entity.SSJE))
                {
                    strSql += "@SSJE" + ",";
                    oleParm.Add(new OleDbParameter("@SSJE", entity.SSJE));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strSql += "@XM" + ",";
                    oleParm.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "@ZJ" + ",";
                    oleParm.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZZJE))
                {
                    strSql += "@ZZJE" + ",";
                    oleParm.Add(new OleDbParameter("@ZZJE", entity.ZZJE));
                }

                // Removes the trailing comma after the last placeholder, before the list is
                // closed.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";

                // Returns what ExecuteCompilation returns, which the summary documents as the
                // number of rows affected.
                return this.ExecuteCompilation(strSql, oleParm, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新[所得税年报A105120]数据
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>影响行数</returns>
        public int UpdateUC_SB_SDSNBA105120(UC_SB_SDSNBA105120Entity entity)
        {
            try
            {
                // Unlike the insert, the update writes every non-key column. A field that is
                // empty, or a null CZWDXH, is written as DBNull, which clears any value stored
                // before. Callers must pass a fully populated entity, or load one with
                // QueryUC_SB_SDSNBA105120ByGUID first.
                string strSql = "update [" + "UC_SB_SDSNBA105120" + "] set ";
                List<OleDbParameter> oleParm = new List<OleDbParameter>();

                // Both branches append the same SET clause and differ only in the bound value.
                // This keeps the placeholder count fixed at eleven SET items plus the key.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "[" + "BBXMBM" + "] = @BBXMBM,";
                    oleParm.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    strSql += "[" + "BBXMBM" + "] = @BBXMBM,";
                    oleParm.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "[" + "BBXMMC" + "] = @BBXMMC,";
                    oleParm.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    strSql += "[" + "BBXMMC" + "] = @BBXMMC,";
                    oleParm.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[" + "CZWDBH" + "] = @CZWDBH,";
                    oleParm.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql += "[" + "CZWDBH" + "] = @CZWDBH,";
                    oleParm.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // A null CZWDXH clears the stored sequence value, which changes where the row
                // falls in the ORDER BY of ScreenUC_SB_SDSNBA105120.
                if (null!=entity.CZWDXH)
                {
                    strSql += "[" + "CZWDXH" + "] = @CZWDXH,";
                    oleParm.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSql += "[" + "CZWDXH" + "] = @CZWDXH,";
                    oleParm.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "[" + "GXR" + "] = @GXR,";
                    oleParm.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    strSql += "[" + "GXR" + "] = @GXR,";
                    oleParm.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "[" + "GXSJ" + "] = @GXSJ,";
                    oleParm.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    strSql += "[" + "GXSJ" + "] = @GXSJ,";
                    oleParm.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += "[" + "HC" + "] = @HC,";
                    oleParm.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    strSql += "[" + "HC" + "] = @HC,";
                    oleParm.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    strSql += "[" + "NSTZJE" + "] = @NSTZJE,";
                    oleParm.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }
                else
                {
                    strSql += "[" + "NSTZJE" + "] = @NSTZJE,";
                    oleParm.Add(new OleDbParameter("@NSTZJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SSJE))
                {
                    strSql += "[" + "SSJE" + "] = @SSJE,";
                    oleParm.Add(new OleDbParameter("@SSJE", entity.SSJE));
                }
                else
                {
                    strSql += "[" + "SSJE" + "] = @SSJE,";
                    oleParm.Add(new OleDbParameter("@SSJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strSql += "[" + "XM" + "] = @XM,";
                    oleParm.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    strSql += "[" + "XM" + "] = @XM,";
                    oleParm.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                // ZJ is not in the SET list; it serves only as the row key in the WHERE clause
                // below.
                if (!string.IsNullOrEmpty(entity.ZZJE))
                {
                    strSql += "[" + "ZZJE" + "] = @ZZJE,";
                    oleParm.Add(new OleDbParameter("@ZZJE", entity.ZZJE));
                }
                else
                {
                    strSql += "[" + "ZZJE" + "] = @ZZJE,";
                    oleParm.Add(new OleDbParameter("@ZZJE", DBNull.Value));
                }

                // Removes the comma after the last SET item, ZZJE, before the WHERE clause is
                // added.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += " where " + "ZJ" + " = @ZJ";
                // The key parameter is added last because its placeholder comes last in the text,
                // which keeps OLE DB's positional binding in line. If no row has this ZJ, nothing
                // is changed.
                oleParm.Add(new OleDbParameter("@ZJ", entity.ZJ));

                // Returns what ExecuteCompilation returns. The summary calls it the rows affected,
                // so 0 would mean no row carried this ZJ.
                return this.ExecuteCompilation(strSql, oleParm, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        

        /// <summary>
        /// 根据主键删除[所得税年报A105120]数据
        /// </summary>
        /// <param name="deleteGUID">删除条件</param>
        /// <returns>影响行数</returns>
        public int DeleteUC_SB_SDSNBA105120(string deleteGUID)
        {
            try
            {
                // Deletes by exact ZJ match, unlike the substring ZJ filter in
                // ScreenUC_SB_SDSNBA105120.
                string strSql = "delete from [" + "UC_SB_SDSNBA105120" + "] where [" + "ZJ" + "] = @DeleteGUID";
                List<OleDbParameter> oleParm = new List<OleDbParameter>();
                oleParm.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return this.ExecuteCompilation(strSql, oleParm, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除[所得税年报A105120]数据
        /// </summary>
        /// <param name="CZWDBH">删除条件</param>
        /// <returns>影响行数</returns>
        public int DeleteUC_SB_SDSNBA105120ByCZWDBH(string CZWDBH)
        {
            try
            {
                // CZWDBH is not the key, so one call removes every row with that exact value. This
                // can delete many rows or none.
                string strSql = "delete from [" + "UC_SB_SDSNBA105120" + "] where [" + "CZWDBH" + "] = @CZWDBH";
                List<OleDbParameter> oleParm = new List<OleDbParameter>();
                oleParm.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return this.ExecuteCompilation(strSql, oleParm, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
    }
}
