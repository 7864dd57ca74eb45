/*
 * Reads, filters, inserts, updates and deletes rows of the [UC_SB_NDGLYWWL005QZ] table through
 * OleDb, moving data to and from UC_SB_NDGLYWWL005QZEntity objects. Each method builds one SQL
 * text plus a matching list of OleDbParameter objects, then hands both to ExecuteQuery or
 * ExecuteCompilation from SDSNBBaseDAL. The constructor fills entityMap once, and every read
 * passes it to ExecuteQuery. The column [ZJ] is the row key: lookup and delete match it exactly,
 * update uses it only in the WHERE clause, and insert includes it only when it is non-empty.
 * Because OleDb text commands bind parameters by position and not by name, each method adds
 * parameters in the same order their placeholders appear in the SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// UC_SB_NDGLYWWL005QZ数据库访问类
    /// </summary>
    public class UC_SB_NDGLYWWL005QZDAL : SDSNBBaseDAL
    {
        /// <summary>
        /// 字段映射
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 默认构造
        /// </summary>
        public UC_SB_NDGLYWWL005QZDAL()
        {
            // Twenty entries, and each maps a column name to an identical name. The map is passed
            // to every ExecuteQuery call in this class. Dictionary.Add throws on a duplicate key,
            // so a new column needs a new, unique name here and also a branch in the filter,
            // insert and update builders below.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BBXMMC1", "BBXMMC1");
            entityMap.Add("CRJNFGLJYJE", "CRJNFGLJYJE");
            entityMap.Add("CRJNGLJYJE", "CRJNGLJYJE");
            entityMap.Add("CRJWFGLJYJE", "CRJWFGLJYJE");
            entityMap.Add("CRJWGLJYJE", "CRJWGLJYJE");
            entityMap.Add("CRZJYJE", "CRZJYJE");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("QZ", "QZ");
            entityMap.Add("SRJNFGLJYJE", "SRJNFGLJYJE");
            entityMap.Add("SRJNGLJYJE", "SRJNGLJYJE");
            entityMap.Add("SRJWFGLJYJE", "SRJWFGLJYJE");
            entityMap.Add("SRJWGLJYJE", "SRJWGLJYJE");
            entityMap.Add("SRZJYJE", "SRZJYJE");
            // ZJ is the key column: QueryUC_SB_NDGLYWWL005QZByGUID and DeleteUC_SB_NDGLYWWL005QZ
            // compare it for equality, and UpdateUC_SB_NDGLYWWL005QZ uses it only to pick the row.
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 通过主键查询UC_SB_NDGLYWWL005QZ记录
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>UC_SB_NDGLYWWL005QZ实体</returns>
        public UC_SB_NDGLYWWL005QZEntity QueryUC_SB_NDGLYWWL005QZByGUID(string queryGUID)
        { 
            // Looks up one row by its ZJ value and returns it as an entity, or null when no row
            // has that key.
            try
            {
                // An exact comparison on [ZJ], unlike the LIKE match that
                // ScreenUC_SB_NDGLYWWL005QZ uses for the same column. There is only one
                // placeholder, so positional binding cannot misalign here.
                string strSql = @"select * from [UC_SB_NDGLYWWL005QZ] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_NDGLYWWL005QZEntity> entitys = this.ExecuteQuery<UC_SB_NDGLYWWL005QZEntity>(strSql, parameters, CommandType.Text, entityMap);
                // Should several rows share a ZJ value, only the first one that ExecuteQuery
                // returns is handed back and the rest are dropped.
                if (entitys.Count > 0)
                {
                    return entitys[0];
                }
                else
                {
                    // No match gives null rather than an exception, so callers must null-check
                    // before reading fields.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Failures from building parameters or from ExecuteQuery reach the caller; nothing
                // is retried or turned into a default value.
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部UC_SB_NDGLYWWL005QZ记录
        /// </summary>
        /// <returns>UC_SB_NDGLYWWL005QZ实体列表</returns>
        public List<UC_SB_NDGLYWWL005QZEntity> QueryUC_SB_NDGLYWWL005QZAll()
        {
            // Reads the whole table with no filter and no ORDER BY, so row order is whatever the
            // provider returns.
            try
            {
                string strSql = @"select * from [UC_SB_NDGLYWWL005QZ]";
                // This ExecuteQuery overload takes no parameter list, since the SQL has no
                // placeholders.
                List<UC_SB_NDGLYWWL005QZEntity> entitys = this.ExecuteQuery<UC_SB_NDGLYWWL005QZEntity>(strSql, CommandType.Text, entityMap);
                if (entitys.Count > 0)
                {
                    return entitys;
                }
                else
                {
                    // An empty table yields null, not an empty list, so callers that loop over the
                    // result must test for null first.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选UC_SB_NDGLYWWL005QZ记录
        /// </summary>
        /// <returns>UC_SB_NDGLYWWL005QZ实体列表</returns>
        public List<UC_SB_NDGLYWWL005QZEntity> ScreenUC_SB_NDGLYWWL005QZ(UC_SB_NDGLYWWL005QZEntity entity)
        {
            // Builds a filter query from whichever entity properties are set: each non-empty
            // property adds one AND condition, so conditions narrow the result and never widen it.
            // An entity with every property empty produces the bare query and returns the whole
            // table, as QueryUC_SB_NDGLYWWL005QZAll does. The entity itself must not be null,
            // because its properties are read with no guard.
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The constant true condition lets every later clause start with " and " no matter
                // which properties are set, so no branch needs to know whether it is the first.
                string strSql = @"select * from [UC_SB_NDGLYWWL005QZ] where 1=1";
                // Example: BBXMBM = "01" and HC = "3", all else empty, gives "... where 1=1 and
                // [BBXMBM] like '%'+@BBXMBM+'%' and [HC] like '%'+@HC+'%'" with parameters BBXMBM
                // then HC; a row whose HC is "13" matches, because the value may sit anywhere in
                // the column.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The value goes in as a parameter and is wrapped in % inside the SQL, so the
                    // match is "contains" rather than "equals".
                    strSql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    strSql += " and [BBXMMC1] like '%'+@BBXMMC1+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
                if (!string.IsNullOrEmpty(entity.CRJNFGLJYJE))
                {
                    strSql += " and [CRJNFGLJYJE] like '%'+@CRJNFGLJYJE+'%'";
                    parameters.Add(new OleDbParameter("@CRJNFGLJYJE", entity.CRJNFGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.CRJNGLJYJE))
                {
                    strSql += " and [CRJNGLJYJE] like '%'+@CRJNGLJYJE+'%'";
                    parameters.Add(new OleDbParameter("@CRJNGLJYJE", entity.CRJNGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.CRJWFGLJYJE))
                {
                    strSql += " and [CRJWFGLJYJE] like '%'+@CRJWFGLJYJE+'%'";
                    parameters.Add(new OleDbParameter("@CRJWFGLJYJE", entity.CRJWFGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.CRJWGLJYJE))
                {
                    strSql += " and [CRJWGLJYJE] like '%'+@CRJWGLJYJE+'%'";
                    parameters.Add(new OleDbParameter("@CRJWGLJYJE", entity.CRJWGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.CRZJYJE))
                {
                    strSql += " and [CRZJYJE] like '%'+@CRZJYJE+'%'";
                    parameters.Add(new OleDbParameter("@CRZJYJE", entity.CRZJYJE));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is the one property tested only against null, not with IsNullOrEmpty, and
                // it is matched with "=" instead of LIKE. Any non-null value therefore becomes an
                // exact-equality filter.
                if (entity.CZWDXH != null)
                {
                    strSql += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += " and [GXR] like '%'+@GXR+'%'";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                // GXSJ is matched as text with LIKE, the same way as the other string columns.
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += " and [HC] like '%'+@HC+'%'";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.QZ))
                {
                    strSql += " and [QZ] like '%'+@QZ+'%'";
                    parameters.Add(new OleDbParameter("@QZ", entity.QZ));
                }
                if (!string.IsNullOrEmpty(entity.SRJNFGLJYJE))
                {
                    strSql += " and [SRJNFGLJYJE] like '%'+@SRJNFGLJYJE+'%'";
                    parameters.Add(new OleDbParameter("@SRJNFGLJYJE", entity.SRJNFGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.SRJNGLJYJE))
                {
                    strSql += " and [SRJNGLJYJE] like '%'+@SRJNGLJYJE+'%'";
                    parameters.Add(new OleDbParameter("@SRJNGLJYJE", entity.SRJNGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.SRJWFGLJYJE))
                {
                    strSql += " and [SRJWFGLJYJE] like '%'+@SRJWFGLJYJE+'%'";
                    parameters.Add(new OleDbParameter("@SRJWFGLJYJE", entity.SRJWFGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.SRJWGLJYJE))
                {
                    strSql += " and [SRJWGLJYJE] like '%'+@SRJWGLJYJE+'%'";
                    parameters.Add(new OleDbParameter("@SRJWGLJYJE", entity.SRJWGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.SRZJYJE))
                {
                    strSql += " and [SRZJYJE] like '%'+@SRZJYJE+'%'";
                    parameters.Add(new OleDbParameter("@SRZJYJE", entity.SRZJYJE));
                }
                // Here ZJ is matched as a substring. A short ZJ fragment can therefore return
                // several rows, unlike the single-row key lookup.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Placeholders and parameters were appended together in the same branch, in the
                // same property order. This keeps their positions aligned, which OleDb's
                // positional binding relies on.
                List<UC_SB_NDGLYWWL005QZEntity> entitys = this.ExecuteQuery<UC_SB_NDGLYWWL005QZEntity>(strSql, parameters, CommandType.Text, entityMap);
                // A filter that matches nothing returns null, not an empty list, the same as
                // QueryUC_SB_NDGLYWWL005QZAll.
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
        /// 插入UC_SB_NDGLYWWL005QZ记录
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL005QZ实体</param>
        ///<returns>影响的行数</returns>
        public int InsertUC_SB_NDGLYWWL005QZ(UC_SB_NDGLYWWL005QZEntity entity)
        {
            // Inserts one row that carries only the properties that are set. Columns whose
            // property is null or empty are left out of the statement entirely, so the database
            // supplies their values.
            try
            {
                // The column list is built in a first pass. The VALUES list is built in a second
                // pass that must test the same properties in the same order.
                string strSql = @"insert into [UC_SB_NDGLYWWL005QZ](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    strSql += "[BBXMMC1],";
                }
                if (!string.IsNullOrEmpty(entity.CRJNFGLJYJE))
                {
                    strSql += "[CRJNFGLJYJE],";
                }
                if (!string.IsNullOrEmpty(entity.CRJNGLJYJE))
                {
                    strSql += "[CRJNGLJYJE],";
                }
                if (!string.IsNullOrEmpty(entity.CRJWFGLJYJE))
                {
                    strSql += "[CRJWFGLJYJE],";
                }
                if (!string.IsNullOrEmpty(entity.CRJWGLJYJE))
                {
                    strSql += "[CRJWGLJYJE],";
                }
                if (!string.IsNullOrEmpty(entity.CRZJYJE))
                {
                    strSql += "[CRZJYJE],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH],";
                }
                // CZWDXH again uses a null test, so any non-null value is written.
                if (entity.CZWDXH != null)
                {
                    strSql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.QZ))
                {
                    strSql += "[QZ],";
                }
                if (!string.IsNullOrEmpty(entity.SRJNFGLJYJE))
                {
                    strSql += "[SRJNFGLJYJE],";
                }
                if (!string.IsNullOrEmpty(entity.SRJNGLJYJE))
                {
                    strSql += "[SRJNGLJYJE],";
                }
                if (!string.IsNullOrEmpty(entity.SRJWFGLJYJE))
                {
                    strSql += "[SRJWFGLJYJE],";
                }
                if (!string.IsNullOrEmpty(entity.SRJWGLJYJE))
                {
                    strSql += "[SRJWGLJYJE],";
                }
                if (!string.IsNullOrEmpty(entity.SRZJYJE))
                {
                    strSql += "[SRZJYJE],";
                }
                // When ZJ is empty the key column is left out of the insert, and the row gets
                // whatever the table supplies for it.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "[ZJ],";
                }
                // Every column name was appended with a trailing comma; this removes the one after
                // the last name before the list is closed.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";
                // The second pass repeats the first pass's conditions in the same order, so the
                // i-th placeholder fills the i-th column and the i-th parameter binds to it.
                // Reordering one pass without the other would put values into the wrong columns.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Each placeholder is added together with its parameter in the same branch,
                    // which keeps their positions aligned.
                    strSql += "@BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "@BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    strSql += "@BBXMMC1,";
                    parameters.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
                if (!string.IsNullOrEmpty(entity.CRJNFGLJYJE))
                {
                    strSql += "@CRJNFGLJYJE,";
                    parameters.Add(new OleDbParameter("@CRJNFGLJYJE", entity.CRJNFGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.CRJNGLJYJE))
                {
                    strSql += "@CRJNGLJYJE,";
                    parameters.Add(new OleDbParameter("@CRJNGLJYJE", entity.CRJNGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.CRJWFGLJYJE))
                {
                    strSql += "@CRJWFGLJYJE,";
                    parameters.Add(new OleDbParameter("@CRJWFGLJYJE", entity.CRJWFGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.CRJWGLJYJE))
                {
                    strSql += "@CRJWGLJYJE,";
                    parameters.Add(new OleDbParameter("@CRJWGLJYJE", entity.CRJWGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.CRZJYJE))
                {
                    strSql += "@CRZJYJE,";
                    parameters.Add(new OleDbParameter("@CRZJYJE", entity.CRZJYJE));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "@CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    strSql += "@CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "@GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "@GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += "@HC,";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.QZ))
                {
                    strSql += "@QZ,";
                    parameters.Add(new OleDbParameter("@QZ", entity.QZ));
                }
                if (!string.IsNullOrEmpty(entity.SRJNFGLJYJE))
                {
                    strSql += "@SRJNFGLJYJE,";
                    parameters.Add(new OleDbParameter("@SRJNFGLJYJE", entity.SRJNFGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.SRJNGLJYJE))
                {
                    strSql += "@SRJNGLJYJE,";
                    parameters.Add(new OleDbParameter("@SRJNGLJYJE", entity.SRJNGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.SRJWFGLJYJE))
                {
                    strSql += "@SRJWFGLJYJE,";
                    parameters.Add(new OleDbParameter("@SRJWFGLJYJE", entity.SRJWFGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.SRJWGLJYJE))
                {
                    strSql += "@SRJWGLJYJE,";
                    parameters.Add(new OleDbParameter("@SRJWGLJYJE", entity.SRJWGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.SRZJYJE))
                {
                    strSql += "@SRZJYJE,";
                    parameters.Add(new OleDbParameter("@SRZJYJE", entity.SRZJYJE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Drops the comma after the final placeholder so the VALUES list closes cleanly.
                // Example: with only BBXMBM and ZJ set, the text becomes "insert into
                // [UC_SB_NDGLYWWL005QZ]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)".
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";
                // The result of ExecuteCompilation is returned as is; the doc comment calls it the
                // affected-row count.
                return this.ExecuteCompilation(strSql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新UC_SB_NDGLYWWL005QZ记录
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL005QZ实体</param>
        ///<returns>影响的行数</returns>
        public int UpdateUC_SB_NDGLYWWL005QZ(UC_SB_NDGLYWWL005QZEntity entity)
        {
            // Overwrites every non-key column of the row whose ZJ matches. This is a full replace,
            // not a partial update: each property goes into the SET list whether or not it has a
            // value.
            try
            {
                string strSql = @"update [UC_SB_NDGLYWWL005QZ] set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // An empty property is written as DBNull, clearing the stored value. Example: an
                // entity with only ZJ and BBXMMC = "A" sets BBXMMC to "A" and all eighteen other
                // non-key columns to NULL. Callers that want to keep existing values must load the
                // row first and change only the fields they mean to change.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    strSql += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    strSql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    strSql += "[BBXMMC1] = @BBXMMC1,";
                    parameters.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
                else
                {
                    strSql += "[BBXMMC1] = @BBXMMC1,";
                    parameters.Add(new OleDbParameter("@BBXMMC1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CRJNFGLJYJE))
                {
                    strSql += "[CRJNFGLJYJE] = @CRJNFGLJYJE,";
                    parameters.Add(new OleDbParameter("@CRJNFGLJYJE", entity.CRJNFGLJYJE));
                }
                else
                {
                    strSql += "[CRJNFGLJYJE] = @CRJNFGLJYJE,";
                    parameters.Add(new OleDbParameter("@CRJNFGLJYJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CRJNGLJYJE))
                {
                    strSql += "[CRJNGLJYJE] = @CRJNGLJYJE,";
                    parameters.Add(new OleDbParameter("@CRJNGLJYJE", entity.CRJNGLJYJE));
                }
                else
                {
                    strSql += "[CRJNGLJYJE] = @CRJNGLJYJE,";
                    parameters.Add(new OleDbParameter("@CRJNGLJYJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CRJWFGLJYJE))
                {
                    strSql += "[CRJWFGLJYJE] = @CRJWFGLJYJE,";
                    parameters.Add(new OleDbParameter("@CRJWFGLJYJE", entity.CRJWFGLJYJE));
                }
                else
                {
                    strSql += "[CRJWFGLJYJE] = @CRJWFGLJYJE,";
                    parameters.Add(new OleDbParameter("@CRJWFGLJYJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CRJWGLJYJE))
                {
                    strSql += "[CRJWGLJYJE] = @CRJWGLJYJE,";
                    parameters.Add(new OleDbParameter("@CRJWGLJYJE", entity.CRJWGLJYJE));
                }
                else
                {
                    strSql += "[CRJWGLJYJE] = @CRJWGLJYJE,";
                    parameters.Add(new OleDbParameter("@CRJWGLJYJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CRZJYJE))
                {
                    strSql += "[CRZJYJE] = @CRZJYJE,";
                    parameters.Add(new OleDbParameter("@CRZJYJE", entity.CRZJYJE));
                }
                else
                {
                    strSql += "[CRZJYJE] = @CRZJYJE,";
                    parameters.Add(new OleDbParameter("@CRZJYJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is the one column whose "no value" test is null rather than
                // IsNullOrEmpty; a null becomes DBNull in the same way.
                if (entity.CZWDXH != null)
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    strSql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    strSql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    strSql += "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QZ))
                {
                    strSql += "[QZ] = @QZ,";
                    parameters.Add(new OleDbParameter("@QZ", entity.QZ));
                }
                else
                {
                    strSql += "[QZ] = @QZ,";
                    parameters.Add(new OleDbParameter("@QZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SRJNFGLJYJE))
                {
                    strSql += "[SRJNFGLJYJE] = @SRJNFGLJYJE,";
                    parameters.Add(new OleDbParameter("@SRJNFGLJYJE", entity.SRJNFGLJYJE));
                }
                else
                {
                    strSql += "[SRJNFGLJYJE] = @SRJNFGLJYJE,";
                    parameters.Add(new OleDbParameter("@SRJNFGLJYJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SRJNGLJYJE))
                {
                    strSql += "[SRJNGLJYJE] = @SRJNGLJYJE,";
                    parameters.Add(new OleDbParameter("@SRJNGLJYJE", entity.SRJNGLJYJE));
                }
                else
                {
                    strSql += "[SRJNGLJYJE] = @SRJNGLJYJE,";
                    parameters.Add(new OleDbParameter("@SRJNGLJYJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SRJWFGLJYJE))
                {
                    strSql += "[SRJWFGLJYJE] = @SRJWFGLJYJE,";
                    parameters.Add(new OleDbParameter("@SRJWFGLJYJE", entity.SRJWFGLJYJE));
                }
                else
                {
                    strSql += "[SRJWFGLJYJE] = @SRJWFGLJYJE,";
                    parameters.Add(new OleDbParameter("@SRJWFGLJYJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SRJWGLJYJE))
                {
                    strSql += "[SRJWGLJYJE] = @SRJWGLJYJE,";
                    parameters.Add(new OleDbParameter("@SRJWGLJYJE", entity.SRJWGLJYJE));
                }
                else
                {
                    strSql += "[SRJWGLJYJE] = @SRJWGLJYJE,";
                    parameters.Add(new OleDbParameter("@SRJWGLJYJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SRZJYJE))
                {
                    strSql += "[SRZJYJE] = @SRZJYJE,";
                    parameters.Add(new OleDbParameter("@SRZJYJE", entity.SRZJYJE));
                }
                else
                {
                    strSql += "[SRZJYJE] = @SRZJYJE,";
                    parameters.Add(new OleDbParameter("@SRZJYJE", DBNull.Value));
                }
                // Removes the comma after the last assignment. At this point there are always
                // nineteen assignments, so the SET list is never empty.
                strSql = strSql.Substring(0, strSql.Length - 1);
                // ZJ appears only in the WHERE clause and never in SET, so an update cannot change
                // a row's key. A ZJ that matches no row changes nothing, and this code raises no
                // error for it.
                strSql += " where ZJ = @ZJ";
                // The key parameter is added last because @ZJ is the last placeholder in the text;
                // with positional binding, moving this line earlier would shift every value by one
                // column.
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return this.ExecuteCompilation(strSql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除UC_SB_NDGLYWWL005QZ记录
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        ///<returns>影响的行数</returns>
        public int DeleteUC_SB_NDGLYWWL005QZ(string deleteGUID)
        {
            // Deletes by exact ZJ match and returns ExecuteCompilation's result. A key that
            // matches no row deletes nothing, and this code raises no error for it.
            try
            {
                string strSql = @"delete from [UC_SB_NDGLYWWL005QZ] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The one parameter fills the one placeholder, so the name "@DeleteGUID" plays no
                // part in the binding.
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return this.ExecuteCompilation(strSql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
