/*
 * Reads and writes rows of the UC_SB_SDSNBA107040 table with parameterised OLE DB SQL, through the
 * ExecuteQuery and ExecuteCompilation helpers inherited from SDSNBBaseDAL. The constructor fills
 * entityMap once, and each read method passes it to ExecuteQuery along with the statement. The
 * reads are an exact lookup by ZJ, a full listing, and a filter assembled from the filled entity
 * fields; all three return null when no rows come back. Insert includes only the filled fields,
 * update rewrites every field except ZJ and clears blank ones, and two deletes remove rows matched
 * by ZJ or by CZWDBH. The map is the only shared state and never changes after construction, so
 * call order does not matter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    ///UC_SB_SDSNBA107040数据操作类
    /// </summary>
    public class UC_SB_SDSNBA107040DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// 实体和数据库属性的MapDictionary
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造
        /// </summary>
        public UC_SB_SDSNBA107040DAL()
        {
            // Each entry pairs an entity property name with the identically named column, covering
            // all ten columns the statements below use. Dictionary.Add throws if a key is added
            // twice, so each name may appear only once.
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
        /// 根据GUID查询数据
        /// </summary>
        /// <param name="queryGUID">实体GUID属性</param>
        /// <returns>UC_SB_SDSNBA107040实体</returns>
        public UC_SB_SDSNBA107040Entity QueryUC_SB_SDSNBA107040ByGUID(string queryGUID)
        {
            try
            {
                // The GUID string is matched to ZJ with '=', unlike the LIKE comparison
                // ScreenUC_SB_SDSNBA107040 uses on the same column.
                string selectString = @"select * from [UC_SB_SDSNBA107040] where [ZJ] = @QueryGUID";
                List<OleDbParameter> listParam = new List<OleDbParameter>();
                // OLE DB pairs parameters with placeholders by position, not name, so this one
                // parameter fills the one placeholder.
                listParam.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // entityMap accompanies the SQL text and parameters into ExecuteQuery, as in every
                // read method here.
                List<UC_SB_SDSNBA107040Entity> listUC_SB_SDSNBA107040Entity = this.ExecuteQuery<UC_SB_SDSNBA107040Entity>(selectString, listParam, System.Data.CommandType.Text, this.entityMap);
                // When several rows share one ZJ, only the first returned is kept. When none
                // match, null is returned, and the caller has to check for it.
                if (listUC_SB_SDSNBA107040Entity.Count > 0)
                {
                    return listUC_SB_SDSNBA107040Entity[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The catch does no handling of its own, so any exception from the query or the
                // mapping reaches the caller.
                throw ex;
            }
        }
    
        /// <summary>
        /// 查询所有数据
        /// </summary>
        /// <returns>UC_SB_SDSNBA107040列表</returns>
        public List<UC_SB_SDSNBA107040Entity> QueryUC_SB_SDSNBA107040All()
        {
            try
            {
                string selectString = @"select * from [UC_SB_SDSNBA107040]";
                // This ExecuteQuery overload has no parameter list since the statement has no
                // placeholders. There is no ORDER BY, so row order is whatever the database
                // returns.
                List<UC_SB_SDSNBA107040Entity> listUC_SB_SDSNBA107040Entity = this.ExecuteQuery<UC_SB_SDSNBA107040Entity>(selectString, System.Data.CommandType.Text, this.entityMap);
                // An empty table gives null instead of an empty list, so callers must guard
                // against null before iterating.
                if (listUC_SB_SDSNBA107040Entity.Count > 0)
                {
                    return listUC_SB_SDSNBA107040Entity;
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
        /// 根据实体查询列表
        /// </summary>
        /// <returns>UC_SB_SDSNBA107040列表</returns>
        public List<UC_SB_SDSNBA107040Entity> ScreenUC_SB_SDSNBA107040(UC_SB_SDSNBA107040Entity entity)
        {
            try
            {             
                // One condition and one parameter are added per filled field, in the same field
                // order, so placeholder positions and parameter positions stay aligned. With no
                // filled fields, only 'where 1=1' remains and every row is returned, sorted. The
                // entity must not be null, because its properties are read directly.
                List<OleDbParameter> listParam = new List<OleDbParameter>();
                // '1=1' is always true, which lets each optional condition start with ' and'
                // whether or not it is the first.
                string selectString = @"select * from [UC_SB_SDSNBA107040] where 1=1";
                // Text fields are matched as substrings, since the SQL surrounds the value with
                // '%'. For example, BBXMBM = "12" matches "12" as well as "X12Y". Null and empty
                // strings both skip the filter for that column.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    selectString += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    listParam.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    selectString += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    listParam.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    selectString += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    listParam.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is checked with a null test, not IsNullOrEmpty, and matched with '='. For
                // example, a value of 5 adds ' and [CZWDXH] = @CZWDXH' with 5 as its parameter.
                if (entity.CZWDXH != null)
                {
                    selectString += " and [CZWDXH] = @CZWDXH";
                    listParam.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    selectString += " and [GXR] like '%'+@GXR+'%'";
                    listParam.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    selectString += " and [GXSJ] like '%'+@GXSJ+'%'";
                    listParam.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    selectString += " and [HC] like '%'+@HC+'%'";
                    listParam.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    selectString += " and [JE] like '%'+@JE+'%'";
                    listParam.Add(new OleDbParameter("@JE", entity.JE));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    selectString += " and [XM] like '%'+@XM+'%'";
                    listParam.Add(new OleDbParameter("@XM", entity.XM));
                }
                // ZJ is matched with LIKE here, so a fragment of a key can return several rows, in
                // contrast to QueryUC_SB_SDSNBA107040ByGUID.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    selectString += " and [ZJ] like '%'+@ZJ+'%'";
                    listParam.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // The ordering clause is appended last. Example: filling only GXR = "li" and
                // CZWDXH gives 'select * from [UC_SB_SDSNBA107040] where 1=1 and [CZWDXH] =
                // @CZWDXH and [GXR] like '%'+@GXR+'%' order by [CZWDXH]', with parameters in that
                // same order.
                selectString += " order by [CZWDXH]";
                // The filter conditions and listParam are handed to ExecuteQuery together, so the
                // parameter list must keep the order in which the conditions were appended above.
                List<UC_SB_SDSNBA107040Entity> listUC_SB_SDSNBA107040Entity = this.ExecuteQuery<UC_SB_SDSNBA107040Entity>(selectString, listParam, System.Data.CommandType.Text, this.entityMap);
                // An empty result is returned as null, consistent with the other reads.
                if (listUC_SB_SDSNBA107040Entity.Count > 0)
                {
                    return listUC_SB_SDSNBA107040Entity;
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
        /// 插入数据
        /// </summary>
        /// <returns>影响条数</returns>
        public int InsertUC_SB_SDSNBA107040(UC_SB_SDSNBA107040Entity entity)
        {
            try
            {
                // Two passes build the statement: a column list, then a values list. Each pass
                // uses the same tests in the same field order, so every column lines up with its
                // placeholder and parameter.
                string sqlString = @"insert into [UC_SB_SDSNBA107040](";
                // Null or empty text omits the column altogether rather than storing an empty
                // string, leaving the database to fill any column not named.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlString += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlString += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString += "[CZWDBH],";
                }
                // CZWDXH is included whenever it is not null, checked with a null test instead of
                // as a string.
                if (entity.CZWDXH != null)
                {
                    sqlString += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlString += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sqlString += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sqlString += "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    sqlString += "[JE],";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sqlString += "[XM],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlString += "[ZJ],";
                }
                // Each column name was appended with a trailing comma, so removing the last
                // character drops the extra one. Example: with BBXMMC and ZJ filled, this yields
                // 'insert into [UC_SB_SDSNBA107040]([BBXMMC],[ZJ]'.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
                sqlString += ") values (";
                // Parameters are only created in this second pass, one per placeholder, so their
                // number and order match the values list.
                List<OleDbParameter> listParam = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlString += "@BBXMBM,";
                    listParam.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlString += "@BBXMMC,";
                    listParam.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString += "@CZWDBH,";
                    listParam.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sqlString += "@CZWDXH,";
                    listParam.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlString += "@GXR,";
                    listParam.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sqlString += "@GXSJ,";
                    listParam.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sqlString += "@HC,";
                    listParam.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    sqlString += "@JE,";
                    listParam.Add(new OleDbParameter("@JE", entity.JE));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sqlString += "@XM,";
                    listParam.Add(new OleDbParameter("@XM", entity.XM));
                }
                // ZJ goes into the row only if the entity carries it; nothing here generates a
                // key, so the caller has to set it beforehand if one is needed.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlString += "@ZJ,";
                    listParam.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // The same trim removes the final comma of the values list; the example above
                // finishes as ' values (@BBXMMC,@ZJ)'.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
                sqlString += @")";
                // Whatever ExecuteCompilation returns is passed back, which the summary describes
                // as the number of affected rows.
                return this.ExecuteCompilation(sqlString, listParam, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 修改数据
        /// </summary>
        /// <returns>影响条数</returns>
        public int UpdateUC_SB_SDSNBA107040(UC_SB_SDSNBA107040Entity entity)
        {
            try
            {
                // Every non-key column is listed in SET on each call, unlike insert, so an update
                // overwrites all fields except ZJ.
                string sqlString = @"update [UC_SB_SDSNBA107040] set ";
                List<OleDbParameter> listParam = new List<OleDbParameter>();
                
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlString += "[BBXMBM] = @BBXMBM,";
                    listParam.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // Blank values become DBNull, so an entity field left null or empty wipes the
                    // stored value instead of preserving it. The same rule applies to each field
                    // below.
                    sqlString += "[BBXMBM] = @BBXMBM,";
                    listParam.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlString += "[BBXMMC] = @BBXMMC,";
                    listParam.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sqlString += "[BBXMMC] = @BBXMMC,";
                    listParam.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString += "[CZWDBH] = @CZWDBH,";
                    listParam.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sqlString += "[CZWDBH] = @CZWDBH,";
                    listParam.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH uses a null test here too, and a null value becomes DBNull in the row.
                if (entity.CZWDXH != null)
                {
                    sqlString += "[CZWDXH] = @CZWDXH,";
                    listParam.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sqlString += "[CZWDXH] = @CZWDXH,";
                    listParam.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlString += "[GXR] = @GXR,";
                    listParam.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sqlString += "[GXR] = @GXR,";
                    listParam.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sqlString += "[GXSJ] = @GXSJ,";
                    listParam.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sqlString += "[GXSJ] = @GXSJ,";
                    listParam.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sqlString += "[HC] = @HC,";
                    listParam.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sqlString += "[HC] = @HC,";
                    listParam.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    sqlString += "[JE] = @JE,";
                    listParam.Add(new OleDbParameter("@JE", entity.JE));
                }
                else
                {
                    sqlString += "[JE] = @JE,";
                    listParam.Add(new OleDbParameter("@JE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sqlString += "[XM] = @XM,";
                    listParam.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    sqlString += "[XM] = @XM,";
                    listParam.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                // Each of the nine SET clauses ends with a comma, so the character removed is
                // always the last one.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
                // Only ZJ selects the row, and ZJ itself is never updated. An unknown ZJ simply
                // changes no rows.
                sqlString += " where ZJ = @ZJ";
                // The ZJ parameter is added after the nine SET parameters because its placeholder
                // comes last in the statement, and OLE DB binds by position.
                listParam.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // The statement text, ending in the ZJ condition, goes to ExecuteCompilation with
                // listParam, whose nine SET parameters followed by ZJ match the placeholder order
                // exactly.
                return this.ExecuteCompilation(sqlString, listParam, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <returns>影响条数</returns>
        public int DeleteUC_SB_SDSNBA107040(string deleteGUID)
        {
            try
            {
                // Deletes whichever rows have a ZJ exactly equal to deleteGUID.
                string deleteString = @"delete from [UC_SB_SDSNBA107040] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> listParam = new List<OleDbParameter>();
                listParam.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return this.ExecuteCompilation(deleteString, listParam, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <returns>影响条数</returns>
        public int DeleteUC_SB_SDSNBA107040ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Every row whose CZWDBH equals the argument exactly is removed by this one
                // statement; a value with no matching rows deletes nothing.
                string deleteString = @"delete from [UC_SB_SDSNBA107040] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> listParam = new List<OleDbParameter>();
                listParam.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // The count ExecuteCompilation produces is returned unchanged.
                return this.ExecuteCompilation(deleteString, listParam, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
