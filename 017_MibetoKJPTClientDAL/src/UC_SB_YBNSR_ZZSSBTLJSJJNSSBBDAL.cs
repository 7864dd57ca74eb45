/*
 * Reads and writes rows of the UC_SB_YBNSR_ZZSSBTLJSJJNSSBB table through OLE DB. Each method
 * builds SQL text with @-named placeholders plus an ordered OleDbParameter list and passes them to
 * the inherited ExecuteQuery or ExecuteCompilation. Query results are mapped into
 * UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity objects with the help of entityMap, which the constructor
 * fills once per instance and only the queries read. The ZJ column selects the row for the single
 * lookup, the update and the delete. The writes return the int from ExecuteCompilation.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
   /// <summary>
   /// UC_SB_YBNSR_ZZSSBTLJSJJNSSBB表的增删改查功能类。
   /// 创建时间：2016-01-29
   /// 模块：UC_SB_YBNSR_ZZSSBTLJSJJNSSBBDAL类文件
   /// </summary>
	public class UC_SB_YBNSR_ZZSSBTLJSJJNSSBBDAL : VATBaseDAL
    {
        #region 在映射实体时Key值由于涉及到数据库表，所以进行硬编码，以免出现重复Key无法映射问题
        /// <summary>
        /// Maps each of the eight entity properties to the column of the same name and is passed to
        /// every ExecuteQuery call here. Because Dictionary.Add throws on a repeated key, each name
        /// may be listed only once.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Runs before any method can query, so every ExecuteQuery call in this class sees the
        /// complete map.
        /// </summary>
        public UC_SB_YBNSR_ZZSSBTLJSJJNSSBBDAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BNSBLJ", "BNSBLJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("DQSBS", "DQSBS");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
        }
        #endregion

        #region 查询功能
        /// <summary>
        /// 根据GUID查询一条记录
        /// </summary>
        /// <param name="queryGUID">要查询的数据Key</param>
        /// <returns>UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity</returns>
        public UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity QueryUC_SB_YBNSR_ZZSSBTLJSJJNSSBBByGUID(string queryGUID)
        {
            try
            {
                
                // The ZJ column is compared by equality with the queryGUID parameter, so only an
                // exact key matches.
                string sql = "select * from [UC_SB_YBNSR_ZZSSBTLJSJJNSSBB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // When more than one row carries the same ZJ, only the first row in the returned
                // list is used.
                List<UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity> list = base.ExecuteQuery<UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity>(sql,parms,CommandType.Text, entityMap);
                // No match gives null, not an empty entity, so a caller must check for null before
                // using the result.
                if (list.Count > 0)
                    return list[0];
                else
                    return null;

            }
            catch (Exception ex)
            {
                // Exceptions from the query reach the caller; this method adds no handling of its
                // own.
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity数据
        /// </summary>
        /// <returns>List<UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity></returns>
        public List<UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity> QueryUC_SB_YBNSR_ZZSSBTLJSJJNSSBBAll()
        {
            try
            {
                string sql = "select * from [UC_SB_YBNSR_ZZSSBTLJSJJNSSBB]";
                // This overload of ExecuteQuery takes no parameter list because the statement has
                // no placeholders.
                List<UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity> list = base.ExecuteQuery<UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity>(sql, CommandType.Text, entityMap);
                // An empty table returns null instead of an empty list, so callers must handle
                // both outcomes.
                if (list.Count > 0)
                    return list;
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选UC_SB_YBNSR_ZZSSBTLJSJJNSSBB的方法
        /// </summary>
        /// <returns>[List<UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity>]</returns>
        public List<UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity> ScreenUC_SB_YBNSR_ZZSSBTLJSJJNSSBB(UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity entity)
        {
            try
            {
                // Parameters are appended in the same order as their placeholders in the text,
                // since OLE DB binds them by position rather than by name.
                List<OleDbParameter> parms = new List<OleDbParameter>(); //查询参数列表
                // Starting from 1=1, which is always true, lets each filter be added uniformly
                // with " and ...". An entity with every field empty therefore returns all rows.
                string sql = "select * from [UC_SB_YBNSR_ZZSSBTLJSJJNSSBB] where 1=1";

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Each text filter is a substring match: the database wraps the value in %
                    // wildcards, so a BBXMBM of "12" also matches "A123".
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parms.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parms.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
                }

                if (!string.IsNullOrEmpty(entity.BNSBLJ))
                {
                    sql += " and [BNSBLJ] like '%'+@BNSBLJ+'%'";
                    parms.Add(new OleDbParameter("@BNSBLJ",entity.BNSBLJ));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parms.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
                }

                // CZWDXH alone is compared with equality, after a null check and a check on its
                // string form, so it must match exactly.
                if (entity.CZWDXH!=null && !string.IsNullOrEmpty(entity.CZWDXH.ToString()))
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parms.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.DQSBS))
                {
                    sql += " and [DQSBS] like '%'+@DQSBS+'%'";
                    parms.Add(new OleDbParameter("@DQSBS",entity.DQSBS));
                }

                // XM is also matched as a substring, like the other text fields.
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += " and [XM] like '%'+@XM+'%'";
                    parms.Add(new OleDbParameter("@XM",entity.XM));
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // Even the key ZJ uses like, so a fragment of a key can return several rows.
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    parms.Add(new OleDbParameter("@ZJ",entity.ZJ));
                }

                // Worked example: with DQSBS = "5" and XM = "a" set, the text is select * from
                // [UC_SB_YBNSR_ZZSSBTLJSJJNSSBB] where 1=1 and [DQSBS] like '%'+@DQSBS+'%' and
                // [XM] like '%'+@XM+'%', with @DQSBS before @XM in the list. No order by is added,
                // so row order is whatever the database returns.
                List<UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity> list = base.ExecuteQuery<UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity>(sql,parms,CommandType.Text, entityMap);
                // As with the other queries, no match yields null rather than an empty list.
                if (list.Count > 0)
                    return list;
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 插入功能
        /// <summary>
        /// 向数据库中插入一条UC_SB_YBNSR_ZZSSBTLJSJJNSSBB数据
        /// </summary>
        /// <param name="entity">插入数据的UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity实体</param>
        public int InsertUC_SB_YBNSR_ZZSSBTLJSJJNSSBB(UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity entity)
        {
            try
            {
                // Only fields that are non-null and have a non-empty string form are named as
                // columns. Columns left out take whatever the table itself supplies.
                string sql = "insert into [UC_SB_YBNSR_ZZSSBTLJSJJNSSBB](";

                    // Each check below is repeated word for word in the values section, which
                    // keeps the column list and the placeholder list the same length and order.
                    if (entity.BBXMBM!=null && !string.IsNullOrEmpty(entity.BBXMBM.ToString()))
                    {
                        sql += "[BBXMBM],";
                    }
               
                    if (entity.BBXMMC!=null && !string.IsNullOrEmpty(entity.BBXMMC.ToString()))
                    {
                        sql += "[BBXMMC],";
                    }
               
                    if (entity.BNSBLJ!=null && !string.IsNullOrEmpty(entity.BNSBLJ.ToString()))
                    {
                        sql += "[BNSBLJ],";
                    }
               
                    if (entity.CZWDBH!=null && !string.IsNullOrEmpty(entity.CZWDBH.ToString()))
                    {
                        sql += "[CZWDBH],";
                    }
               
                    if (entity.CZWDXH!=null && !string.IsNullOrEmpty(entity.CZWDXH.ToString()))
                    {
                        sql += "[CZWDXH],";
                    }
               
                    if (entity.DQSBS!=null && !string.IsNullOrEmpty(entity.DQSBS.ToString()))
                    {
                        sql += "[DQSBS],";
                    }
               
                    if (entity.XM!=null && !string.IsNullOrEmpty(entity.XM.ToString()))
                    {
                        sql += "[XM],";
                    }
               
                    if (entity.ZJ!=null && !string.IsNullOrEmpty(entity.ZJ.ToString()))
                    {
                        sql += "[ZJ],";
                    }
               
                // Every column was written with a trailing comma, so the final character is cut
                // before the values clause opens; "[BBXMBM],[ZJ]," becomes "[BBXMBM],[ZJ]".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";

                // Placeholders and parameters are added under the same conditions and in the same
                // order as the columns above. The Nth value then lands in the Nth column; editing
                // one list without the other would shift values into the wrong columns.
                List<OleDbParameter> parms = new List<OleDbParameter>();
                    if (entity.BBXMBM!=null && !string.IsNullOrEmpty(entity.BBXMBM.ToString()))
                    {
                        sql += "@BBXMBM,";
                        parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                    }
                    if (entity.BBXMMC!=null && !string.IsNullOrEmpty(entity.BBXMMC.ToString()))
                    {
                        sql += "@BBXMMC,";
                        parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                    }
                    if (entity.BNSBLJ!=null && !string.IsNullOrEmpty(entity.BNSBLJ.ToString()))
                    {
                        sql += "@BNSBLJ,";
                        parms.Add(new OleDbParameter("@BNSBLJ", entity.BNSBLJ));
                    }
                    if (entity.CZWDBH!=null && !string.IsNullOrEmpty(entity.CZWDBH.ToString()))
                    {
                        sql += "@CZWDBH,";
                        parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                    }
                    if (entity.CZWDXH!=null && !string.IsNullOrEmpty(entity.CZWDXH.ToString()))
                    {
                        sql += "@CZWDXH,";
                        parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                    }
                    if (entity.DQSBS!=null && !string.IsNullOrEmpty(entity.DQSBS.ToString()))
                    {
                        sql += "@DQSBS,";
                        parms.Add(new OleDbParameter("@DQSBS", entity.DQSBS));
                    }
                    if (entity.XM!=null && !string.IsNullOrEmpty(entity.XM.ToString()))
                    {
                        sql += "@XM,";
                        parms.Add(new OleDbParameter("@XM", entity.XM));
                    }
                    if (entity.ZJ!=null && !string.IsNullOrEmpty(entity.ZJ.ToString()))
                    {
                        sql += "@ZJ,";
                        parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                    }
               

				// Removes the comma after the last placeholder. With BBXMMC and ZJ set, the result
				// is insert into [UC_SB_YBNSR_ZZSSBTLJSJJNSSBB]([BBXMMC],[ZJ]) values
				// (@BBXMMC,@ZJ).
				sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
				
                // The count-like int produced by ExecuteCompilation is passed straight back to the
                // caller.
                int res = ExecuteCompilation(sql,parms, CommandType.Text);
                return res;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 更新功能
        /// <summary>
        /// 更新一条UC_SB_YBNSR_ZZSSBTLJSJJNSSBB数据，根据GUID。
        /// </summary>
        /// <param name="entity">更新数据的UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity实体</param>
        public int UpdateUC_SB_YBNSR_ZZSSBTLJSJJNSSBB(UC_SB_YBNSR_ZZSSBTLJSJJNSSBBEntity entity)
        {
            try
            {
                string sql = "update [UC_SB_YBNSR_ZZSSBTLJSJJNSSBB] set ";

                // All seven non-key columns appear in the set list on every call. A null or empty
                // field is written as DBNull, so an entity that carries only the changed fields
                // would clear the rest.
                List<OleDbParameter> parms = new List<OleDbParameter>();
                    if (!string.IsNullOrEmpty(entity.BBXMBM))
                    {
                        sql += "[BBXMBM] = @BBXMBM,";
                        parms.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
                    }
                    else
                    {
                        sql += "[BBXMBM] = @BBXMBM,";
                        parms.Add(new OleDbParameter("@BBXMBM",DBNull.Value));
                    }
                
                    if (!string.IsNullOrEmpty(entity.BBXMMC))
                    {
                        sql += "[BBXMMC] = @BBXMMC,";
                        parms.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
                    }
                    else
                    {
                        sql += "[BBXMMC] = @BBXMMC,";
                        parms.Add(new OleDbParameter("@BBXMMC",DBNull.Value));
                    }
                
                    if (!string.IsNullOrEmpty(entity.BNSBLJ))
                    {
                        sql += "[BNSBLJ] = @BNSBLJ,";
                        parms.Add(new OleDbParameter("@BNSBLJ",entity.BNSBLJ));
                    }
                    else
                    {
                        sql += "[BNSBLJ] = @BNSBLJ,";
                        parms.Add(new OleDbParameter("@BNSBLJ",DBNull.Value));
                    }
                
                    if (!string.IsNullOrEmpty(entity.CZWDBH))
                    {
                        sql += "[CZWDBH] = @CZWDBH,";
                        parms.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
                    }
                    else
                    {
                        sql += "[CZWDBH] = @CZWDBH,";
                        parms.Add(new OleDbParameter("@CZWDBH",DBNull.Value));
                    }
                
                    // CZWDXH is checked for null and through ToString; either an absent value or
                    // an empty string form writes DBNull.
                    if (entity.CZWDXH!=null && !string.IsNullOrEmpty(entity.CZWDXH.ToString()))
                    {
                        sql += "[CZWDXH] = @CZWDXH,";
                        parms.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
                    }
                    else
                    {
                        sql += "[CZWDXH] = @CZWDXH,";
                        parms.Add(new OleDbParameter("@CZWDXH",DBNull.Value));
                    }
                
                    if (!string.IsNullOrEmpty(entity.DQSBS))
                    {
                        sql += "[DQSBS] = @DQSBS,";
                        parms.Add(new OleDbParameter("@DQSBS",entity.DQSBS));
                    }
                    else
                    {
                        sql += "[DQSBS] = @DQSBS,";
                        parms.Add(new OleDbParameter("@DQSBS",DBNull.Value));
                    }
                
                    // XM is the last assignment, so its trailing comma is the one trimmed next.
                    if (!string.IsNullOrEmpty(entity.XM))
                    {
                        sql += "[XM] = @XM,";
                        parms.Add(new OleDbParameter("@XM",entity.XM));
                    }
                    else
                    {
                        sql += "[XM] = @XM,";
                        parms.Add(new OleDbParameter("@XM",DBNull.Value));
                    }
                
				// Drops the trailing comma so the where clause joins cleanly after the last
				// assignment.
				sql = sql.Substring(0, sql.Length - 1);

                // ZJ is left out of the set list and used only to pick the row, so the key is
                // never rewritten. Its parameter goes last to match the position of @ZJ at the end
                // of the text.
                sql += " where ZJ = @ZJ";
                parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                int res = ExecuteCompilation(sql,parms, CommandType.Text);
                return res;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 删除功能
        /// <summary>
        /// 根据GUID删除表UC_SB_YBNSR_ZZSSBTLJSJJNSSBB里指定一条数据。
        /// </summary>
        /// <param name="deleteGUID">要删除的数据Key</param>
        /// <returns></returns>
        public int DeleteUC_SB_YBNSR_ZZSSBTLJSJJNSSBB(string deleteGUID)
        {
            try
            {
                // Deletes by exact ZJ match using a single parameter.
                string sql = "delete from [UC_SB_YBNSR_ZZSSBTLJSJJNSSBB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@DeleteGUID",deleteGUID));

                // The method returns the int from ExecuteCompilation as is.
                int res = ExecuteCompilation(sql,parms, CommandType.Text);
                return res;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
	}
}
