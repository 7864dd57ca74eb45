/*
 * Provides create, read, update and delete access to the UC_SB_XFS_JLFB3 table through the
 * XFSBaseDAL helpers, building SQL text in which every supplied value is passed as an OleDb
 * parameter. Reads hand the SQL, parameters and the shared column-to-property map to ExecuteQuery,
 * while writes go through ExecuteCompilation and return its result. The single-row lookup, the
 * update and the main delete all locate rows by the ZJ column, and a second delete removes every
 * row with a given CZWDBH. The list and lookup methods return null rather than an empty result
 * when nothing matches, so callers must check for null.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Data access class for one table; beyond the base class it keeps only entityMap, which the
    /// constructor fills, so its methods need no particular call order.
    /// </summary>
    public class UC_SB_XFS_JLFB3DAL : XFSBaseDAL
    {
        /// <summary>
        /// 映射实体
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Registers the twelve table columns; Dictionary.Add throws on a repeated key, so each
        /// column name may appear only once.
        /// </summary>
        public UC_SB_XFS_JLFB3DAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("HJ", "HJ");
            entityMap.Add("JJ", "JJ");
            entityMap.Add("LSBJ", "LSBJ");
            entityMap.Add("PJ220", "PJ220");
            entityMap.Add("PJ250", "PJ250");
            entityMap.Add("QTJ", "QTJ");
            entityMap.Add("SLBJ", "SLBJ");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询单据信息
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>业务实体</returns>
        public UC_SB_XFS_JLFB3Entity QueryUC_SB_XFS_JLFB3ByGUID(string queryGUID)
        {
            try
            {
                // The GUID is compared for exact equality with ZJ, unlike the substring match on
                // ZJ in ScreenUC_SB_XFS_JLFB3.
                string strSql = "select * from [UC_SB_XFS_JLFB3] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>()
                {
                    new OleDbParameter("@QueryGUID",queryGUID)
                };

                List<UC_SB_XFS_JLFB3Entity> list = ExecuteQuery<UC_SB_XFS_JLFB3Entity>(strSql, parms, CommandType.Text, entityMap);

                // No match gives null instead of an empty entity; if several rows share the ZJ
                // value, only the first row in the returned order is kept.
                if (list.Count > 0)
                {
                    return list[0];
                }

                return null;
            }
            catch (Exception ex)
            {
                // Any failure while querying is rethrown to the caller; nothing is swallowed here.
                throw ex;
            }
        }
        /// <summary>
        /// 查询全部信息
        /// </summary>
        /// <returns>业务实体集</returns>
        public List<UC_SB_XFS_JLFB3Entity> QueryUC_SB_XFS_JLFB3All()
        {
            try
            {
                // No filter and no order by, so rows come back in whatever order the database
                // returns them.
                string strSql = "select * from [UC_SB_XFS_JLFB3]";

                List<UC_SB_XFS_JLFB3Entity> list = ExecuteQuery<UC_SB_XFS_JLFB3Entity>(strSql, CommandType.Text, entityMap);

                // An empty table yields null, not an empty list.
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
        /// 查询单据信息
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns>业务实体集</returns>
        public List<UC_SB_XFS_JLFB3Entity> ScreenUC_SB_XFS_JLFB3(UC_SB_XFS_JLFB3Entity entity)
        {
            try
            {
                // Parameters are appended in the same order as their placeholders are appended to
                // the text, which keeps them aligned even where the OleDb provider binds
                // parameters by position rather than by name.
                List<OleDbParameter> parms = new List<OleDbParameter>();

                // The always-true 1=1 lets each optional filter be appended with a leading and,
                // whatever subset of fields is set, including none.
                string strSql = "select * from [UC_SB_XFS_JLFB3] where 1=1";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // String filters are substring matches: the value is wrapped in % wildcards on
                    // the database side, so BBXMBM "12" matches a stored "A123"; a null or empty
                    // string adds no condition at all.
                    strSql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is the only filter tested for null rather than emptiness, and it is
                // compared with exact equality instead of LIKE.
                if (entity.CZWDXH!=null)
                {
                    strSql += " and [CZWDXH] = @CZWDXH";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    strSql += " and [HJ] like '%'+@HJ+'%'";
                    parms.Add(new OleDbParameter("@HJ", entity.HJ));
                }
                if (!string.IsNullOrEmpty(entity.JJ))
                {
                    strSql += " and [JJ] like '%'+@JJ+'%'";
                    parms.Add(new OleDbParameter("@JJ", entity.JJ));
                }
                if (!string.IsNullOrEmpty(entity.LSBJ))
                {
                    strSql += " and [LSBJ] like '%'+@LSBJ+'%'";
                    parms.Add(new OleDbParameter("@LSBJ", entity.LSBJ));
                }
                if (!string.IsNullOrEmpty(entity.PJ220))
                {
                    strSql += " and [PJ220] like '%'+@PJ220+'%'";
                    parms.Add(new OleDbParameter("@PJ220", entity.PJ220));
                }
                if (!string.IsNullOrEmpty(entity.PJ250))
                {
                    strSql += " and [PJ250] like '%'+@PJ250+'%'";
                    parms.Add(new OleDbParameter("@PJ250", entity.PJ250));
                }
                if (!string.IsNullOrEmpty(entity.QTJ))
                {
                    strSql += " and [QTJ] like '%'+@QTJ+'%'";
                    parms.Add(new OleDbParameter("@QTJ", entity.QTJ));
                }
                if (!string.IsNullOrEmpty(entity.SLBJ))
                {
                    strSql += " and [SLBJ] like '%'+@SLBJ+'%'";
                    parms.Add(new OleDbParameter("@SLBJ", entity.SLBJ));
                }
                // ZJ is matched as a substring here, so a partial ZJ can return several rows,
                // unlike the exact ZJ match used by the lookup, update and delete.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and [ZJ] like '%'+@ZJ+'%'";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Results are sorted by CZWDXH; an entity with every field empty returns the whole
                // table in that order.
                strSql += " order by CZWDXH";
                List<UC_SB_XFS_JLFB3Entity> list = ExecuteQuery<UC_SB_XFS_JLFB3Entity>(strSql, parms, CommandType.Text, entityMap);

                // When no row passes the filters, null is returned rather than an empty list.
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
        /// 增加数据
        /// </summary>
        /// <param name="entity">业务实体</param>
        /// <returns>受影响的行数</returns>
        public int InsertUC_SB_XFS_JLFB3(UC_SB_XFS_JLFB3Entity entity)
        {
            try
            {
                // Only columns whose string value is non-empty, or CZWDXH when it is non-null, are
                // listed, so every omitted column receives the default the table defines for it.
                string strSql = "insert into [UC_SB_XFS_JLFB3](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH],";
                }
                if (entity.CZWDXH!=null)
                {
                    strSql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    strSql += "[HJ],";
                }
                if (!string.IsNullOrEmpty(entity.JJ))
                {
                    strSql += "[JJ],";
                }
                if (!string.IsNullOrEmpty(entity.LSBJ))
                {
                    strSql += "[LSBJ],";
                }
                if (!string.IsNullOrEmpty(entity.PJ220))
                {
                    strSql += "[PJ220],";
                }
                if (!string.IsNullOrEmpty(entity.PJ250))
                {
                    strSql += "[PJ250],";
                }
                if (!string.IsNullOrEmpty(entity.QTJ))
                {
                    strSql += "[QTJ],";
                }
                if (!string.IsNullOrEmpty(entity.SLBJ))
                {
                    strSql += "[SLBJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "[ZJ],";
                }
                // Drops the comma left after the last listed column; for an entity with only
                // BBXMBM "A" and CZWDXH 3 the text becomes insert into
                // [UC_SB_XFS_JLFB3]([BBXMBM],[CZWDXH] before the values list opens.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";

                // This block repeats the column block's conditions in the same order, so each
                // placeholder lines up with its column name and with its parameter; a condition
                // changed in one block must be changed identically in the other.
                List<OleDbParameter> parms = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "@BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "@BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "@CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH!=null)
                {
                    strSql += "@CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    strSql += "@HJ,";
                    parms.Add(new OleDbParameter("@HJ", entity.HJ));
                }
                if (!string.IsNullOrEmpty(entity.JJ))
                {
                    strSql += "@JJ,";
                    parms.Add(new OleDbParameter("@JJ", entity.JJ));
                }
                if (!string.IsNullOrEmpty(entity.LSBJ))
                {
                    strSql += "@LSBJ,";
                    parms.Add(new OleDbParameter("@LSBJ", entity.LSBJ));
                }
                if (!string.IsNullOrEmpty(entity.PJ220))
                {
                    strSql += "@PJ220,";
                    parms.Add(new OleDbParameter("@PJ220", entity.PJ220));
                }
                if (!string.IsNullOrEmpty(entity.PJ250))
                {
                    strSql += "@PJ250,";
                    parms.Add(new OleDbParameter("@PJ250", entity.PJ250));
                }
                if (!string.IsNullOrEmpty(entity.QTJ))
                {
                    strSql += "@QTJ,";
                    parms.Add(new OleDbParameter("@QTJ", entity.QTJ));
                }
                if (!string.IsNullOrEmpty(entity.SLBJ))
                {
                    strSql += "@SLBJ,";
                    parms.Add(new OleDbParameter("@SLBJ", entity.SLBJ));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "@ZJ,";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Trims the trailing comma after the last placeholder; continuing the example
                // above the finished text ends with values (@BBXMBM,@CZWDXH).
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";

                // Returns the count reported by ExecuteCompilation for the insert.
                return ExecuteCompilation(strSql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="entity">业务实体</param>
        /// <returns>受影响的行数</returns>
        public int UpdateUC_SB_XFS_JLFB3(UC_SB_XFS_JLFB3Entity entity)
        {
            try
            {
                // Unlike insert, every column except ZJ is written on each call, and a null or
                // empty field sends DBNull, clearing that column, so callers have to pass a fully
                // populated entity or they erase stored values.
                string strSql = "update [UC_SB_XFS_JLFB3] set ";
                List<OleDbParameter> parms = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "BBXMBM = @BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    strSql += "BBXMBM = @BBXMBM,";
                    // Example: an entity whose BBXMBM is "" still produces BBXMBM = @BBXMBM, bound
                    // to DBNull, so the stored code becomes NULL.
                    parms.Add(new OleDbParameter("@BBXMBM", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "BBXMMC = @BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    strSql += "BBXMMC = @BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "CZWDBH = @CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql += "CZWDBH = @CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value));
                }
                // CZWDXH is tested for null only, so any non-null value, including zero or an
                // empty value of its type, is written as given.
                if (entity.CZWDXH!=null)
                {
                    strSql += "CZWDXH = @CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSql += "CZWDXH = @CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    strSql += "HJ = @HJ,";
                    parms.Add(new OleDbParameter("@HJ", entity.HJ));
                }
                else
                {
                    strSql += "HJ = @HJ,";
                    parms.Add(new OleDbParameter("@HJ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JJ))
                {
                    strSql += "JJ = @JJ,";
                    parms.Add(new OleDbParameter("@JJ", entity.JJ));
                }
                else
                {
                    strSql += "JJ = @JJ,";
                    parms.Add(new OleDbParameter("@JJ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LSBJ))
                {
                    strSql += "LSBJ = @LSBJ,";
                    parms.Add(new OleDbParameter("@LSBJ", entity.LSBJ));
                }
                else
                {
                    strSql += "LSBJ = @LSBJ,";
                    parms.Add(new OleDbParameter("@LSBJ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.PJ220))
                {
                    strSql += "PJ220 = @PJ220,";
                    parms.Add(new OleDbParameter("@PJ220", entity.PJ220));
                }
                else
                {
                    strSql += "PJ220 = @PJ220,";
                    parms.Add(new OleDbParameter("@PJ220", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.PJ250))
                {
                    strSql += "PJ250 = @PJ250,";
                    parms.Add(new OleDbParameter("@PJ250", entity.PJ250));
                }
                else
                {
                    strSql += "PJ250 = @PJ250,";
                    parms.Add(new OleDbParameter("@PJ250", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QTJ))
                {
                    strSql += "QTJ = @QTJ,";
                    parms.Add(new OleDbParameter("@QTJ", entity.QTJ));
                }
                else
                {
                    strSql += "QTJ = @QTJ,";
                    parms.Add(new OleDbParameter("@QTJ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SLBJ))
                {
                    strSql += "SLBJ = @SLBJ,";
                    parms.Add(new OleDbParameter("@SLBJ", entity.SLBJ));
                }
                else
                {
                    strSql += "SLBJ = @SLBJ,";
                    parms.Add(new OleDbParameter("@SLBJ", System.DBNull.Value));
                }
                // SLBJ is always the last assignment appended, so this removes exactly its
                // trailing comma before the where clause.
                strSql = strSql.Substring(0, strSql.Length - 1);
                // ZJ selects the row and is itself never changed; its parameter is added last
                // because its placeholder is the last one in the text, and a ZJ that matches no
                // row leaves the table unchanged.
                strSql += " where ZJ = @ZJ";
                parms.Add(new OleDbParameter("@ZJ", entity.ZJ));

                // Returns the count reported by ExecuteCompilation for the update.
                return ExecuteCompilation(strSql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>受影响的行数</returns>
        public int DeleteUC_SB_XFS_JLFB3(string deleteGUID)
        {
            try
            {
                // Removes every row whose ZJ equals the given GUID exactly.
                string strSql = @"delete from [UC_SB_XFS_JLFB3] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>()
                {
                    new OleDbParameter("@DeleteGUID",deleteGUID)
                };
                // Returns the count reported by ExecuteCompilation for the delete.
                return ExecuteCompilation(strSql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    
        /// <summary>
        /// 根据网点编号删除记录
        /// </summary>
        /// <param name="CZWDBH">网点编号</param>
        /// <returns>受影响的行数</returns>
        public int DeleteUC_SB_XFS_JLFB3ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes all rows whose CZWDBH equals the argument exactly, in one statement,
                // unlike the substring match on CZWDBH in ScreenUC_SB_XFS_JLFB3.
                string strSql = @"delete from [UC_SB_XFS_JLFB3] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parms = new List<OleDbParameter>()
                {
                    new OleDbParameter("@CZWDBH",CZWDBH)
                };
                // Returns the count reported by ExecuteCompilation, which covers every row removed
                // for that CZWDBH value.
                return ExecuteCompilation(strSql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Any failure while deleting is rethrown to the caller unchanged.
                throw ex;
            }
    }}
}
