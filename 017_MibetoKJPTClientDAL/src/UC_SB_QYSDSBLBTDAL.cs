/*
 * Reads and writes rows of the [UC_SB_QYSDSBLBT] table through OleDb. Each method builds SQL text
 * and a parameter list, then hands both to ExecuteQuery or ExecuteCompilation, which it inherits
 * from SDSJBBaseDAL. Reads pass entityMap so that result rows come back as UC_SB_QYSDSBLBTEntity
 * objects. Lookup and delete match F_SQZB_ZJ exactly, but update selects rows by CZWDBH. Screen,
 * insert and update build their SQL only from the entity fields that are filled in, treating null
 * or empty strings and DateTime.MinValue as unset. All three reads return null rather than an
 * empty list when nothing matches, and every method rethrows whatever it catches.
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
    /// Holds no per-call state; the only field is the name map, which the constructor fills and the
    /// reads pass along unchanged.
    /// </summary>
    public class UC_SB_QYSDSBLBTDAL : SDSJBBaseDAL
    {
        /// <summary>
        /// Each key is identical to its value, so the map pairs every column name with the same
        /// name on the entity. A new column must be added here before it can be read back into the
        /// entity.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Registers 19 names, which is the same set of columns that InsertUC_SB_QYSDSBLBT can
        /// write.
        /// </summary>
        public UC_SB_QYSDSBLBTDAL()
        {
            entityMap.Add("BBTBRQ", "BBTBRQ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("F_SQZB_ZJ", "F_SQZB_ZJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("QYSBBH", "QYSBBH");
            entityMap.Add("QYSBMC", "QYSBMC");
            entityMap.Add("SKQSRQ", "SKQSRQ");
            entityMap.Add("SKSSSQ", "SKSSSQ");
            entityMap.Add("SKZZRQ", "SKZZRQ");
            entityMap.Add("TBZT", "TBZT");
            entityMap.Add("QYCYRS", "QYCYRS");
            entityMap.Add("ZCZE", "ZCZE");
            entityMap.Add("HYMX_DM", "HYMX_DM");
            entityMap.Add("HYMX_MC", "HYMX_MC");
            entityMap.Add("ISXXWLQY", "ISXXWLQY");
            entityMap.Add("ISXZHY", "ISXZHY");
            entityMap.Add("HYLX", "HYLX");
            entityMap.Add("CYRS", "CYRS");
        }
        #region 查询UC_SB_QYSDSBLBT
        /// <summary>
        /// Looks up one row by exact match on F_SQZB_ZJ. It returns only the first row ExecuteQuery
        /// yields, or null when there is none, so callers must null-check the result.
        /// </summary>
        public UC_SB_QYSDSBLBTEntity QueryUC_SB_QYSDSBLBTByGUID(string queryGUID)
        {
            try
            {
                // The placeholder is bound by the single parameter added below; with OleDb,
                // binding follows position rather than name.
                string strSQL = "select * from [UC_SB_QYSDSBLBT] where [F_SQZB_ZJ] = @QueryGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_QYSDSBLBTEntity> entities = this.ExecuteQuery<UC_SB_QYSDSBLBTEntity>(strSQL, parameters, CommandType.Text, entityMap);
                // If several rows share the same F_SQZB_ZJ, the rest are silently dropped. Which
                // row comes first depends on the order the database returns.
                if (entities.Count > 0)
                {
                    return entities[0];
                }
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns every row in the table with no filter. An empty table yields null, not an empty
        /// list.
        /// </summary>
        public List<UC_SB_QYSDSBLBTEntity> QueryUC_SB_QYSDSBLBTAll()
        {
            try
            {
                string strSQL = "select * from [UC_SB_QYSDSBLBT]";
                List<UC_SB_QYSDSBLBTEntity> entities = this.ExecuteQuery<UC_SB_QYSDSBLBTEntity>(strSQL, CommandType.Text, entityMap);
                if (entities.Count > 0)
                {
                    return entities;
                }
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Builds a filter from whichever entity fields are set. Text fields use a substring LIKE
        /// match and date fields use exact equality, all joined with AND. An entity with nothing
        /// set therefore returns the whole table, or null if the table is empty. QYCYRS, ZCZE,
        /// HYMX_DM, HYMX_MC and ISXZHY are never used as filters.
        /// </summary>
        public List<UC_SB_QYSDSBLBTEntity> ScreenUC_SB_QYSDSBLBT(UC_SB_QYSDSBLBTEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // The constant "1=1" lets every optional condition start with " and", so no
                // condition needs to know whether it comes first.
                string strSQL = "select * from [UC_SB_QYSDSBLBT] where 1=1";
                // DateTime.MinValue is treated as "no filter", so a default-initialised entity
                // date does not restrict the query.
                if (entity.BBTBRQ != null && entity.BBTBRQ != DateTime.MinValue)
                {
                    strSQL += " and [BBTBRQ] = @BBTBRQ";
                    // Dates are sent as text in the yyyy/MM/dd HH:mm:ss form. The equality
                    // therefore has to match down to the second, and a stored time with a
                    // different time part will not match.
                    parameters.Add(new OleDbParameter("@BBTBRQ", entity.BBTBRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    // The pattern is assembled inside SQL around the parameter, so the value is
                    // not pasted into the text. For example, CZWDBH "12" matches stored values
                    // "12", "A12" and "012B". Any % or _ typed into the value still acts as a
                    // wildcard.
                    strSQL += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    strSQL += " and [F_SQZB_ZJ] like '%'+@F_SQZB_ZJ+'%'";
                    parameters.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSQL += " and [GXR] like '%'+@GXR+'%'";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    strSQL += " and [GXSJ] = @GXSJ";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.QYSBBH))
                {
                    strSQL += " and [QYSBBH] like '%'+@QYSBBH+'%'";
                    parameters.Add(new OleDbParameter("@QYSBBH", entity.QYSBBH));
                }
                if (!string.IsNullOrEmpty(entity.QYSBMC))
                {
                    strSQL += " and [QYSBMC] like '%'+@QYSBMC+'%'";
                    parameters.Add(new OleDbParameter("@QYSBMC", entity.QYSBMC));
                }
                if (entity.SKQSRQ != null && entity.SKQSRQ != DateTime.MinValue)
                {
                    strSQL += " and [SKQSRQ] = @SKQSRQ";
                    parameters.Add(new OleDbParameter("@SKQSRQ", entity.SKQSRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.SKSSSQ))
                {
                    strSQL += " and [SKSSSQ] like '%'+@SKSSSQ+'%'";
                    parameters.Add(new OleDbParameter("@SKSSSQ", entity.SKSSSQ));
                }
                if (entity.SKZZRQ != null && entity.SKZZRQ != DateTime.MinValue)
                {
                    strSQL += " and [SKZZRQ] = @SKZZRQ";
                    parameters.Add(new OleDbParameter("@SKZZRQ", entity.SKZZRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    strSQL += " and [TBZT] like '%'+@TBZT+'%'";
                    parameters.Add(new OleDbParameter("@TBZT", entity.TBZT));
                }
                if (!string.IsNullOrEmpty(entity.ISXXWLQY))
                {
                    strSQL += " and [ISXXWLQY] like '%'+@ISXXWLQY+'%'";
                    parameters.Add(new OleDbParameter("@ISXXWLQY", entity.ISXXWLQY));
                }
                if (!string.IsNullOrEmpty(entity.HYLX))
                {
                    strSQL += " and [HYLX] like '%'+@HYLX+'%'";
                    parameters.Add(new OleDbParameter("@HYLX", entity.HYLX));
                }
                if (!string.IsNullOrEmpty(entity.CYRS))
                {
                    strSQL += " and [CYRS] like '%'+@CYRS+'%'";
                    parameters.Add(new OleDbParameter("@CYRS", entity.CYRS));
                }

                // The parameters were appended in the same order as their conditions, which is
                // what keeps OleDb's positional binding correct.
                List<UC_SB_QYSDSBLBTEntity> entities = this.ExecuteQuery<UC_SB_QYSDSBLBTEntity>(strSQL, parameters, CommandType.Text, entityMap);
                if (entities.Count > 0)
                {
                    return entities;
                }
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 增加UC_SB_QYSDSBLBT
        /// <summary>
        /// Inserts one row containing only the fields that are set, so the database defaults apply
        /// to the omitted columns. It returns whatever ExecuteCompilation returns.
        /// </summary>
        public int InsertUC_SB_QYSDSBLBT(UC_SB_QYSDSBLBTEntity entity)
        {
            try
            {
                // The column list and the values list are built in two passes that must test the
                // same conditions in the same order. If either pass is changed alone, values land
                // in the wrong columns.
                string strSQL = "insert into [UC_SB_QYSDSBLBT](";
                // As with the other date fields, DateTime.MinValue means the column is left out of
                // the insert.
                if (entity.BBTBRQ != null && entity.BBTBRQ != DateTime.MinValue)
                {
                    strSQL += "[BBTBRQ],";
                }
                if (!string.IsNullOrEmpty(entity.CYRS))
                {
                    strSQL += "[CYRS],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSQL += "[CZWDBH],";
                }
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    strSQL += "[F_SQZB_ZJ],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSQL += "[GXR],";
                }
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    strSQL += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HYLX))
                {
                    strSQL += "[HYLX],";
                }
                if (!string.IsNullOrEmpty(entity.HYMX_DM))
                {
                    strSQL += "[HYMX_DM],";
                }
                if (!string.IsNullOrEmpty(entity.HYMX_MC))
                {
                    strSQL += "[HYMX_MC],";
                }
                if (!string.IsNullOrEmpty(entity.ISXXWLQY))
                {
                    strSQL += "[ISXXWLQY],";
                }
                if (!string.IsNullOrEmpty(entity.ISXZHY))
                {
                    strSQL += "[ISXZHY],";
                }
                if (!string.IsNullOrEmpty(entity.QYCYRS))
                {
                    strSQL += "[QYCYRS],";
                }
                if (!string.IsNullOrEmpty(entity.QYSBBH))
                {
                    strSQL += "[QYSBBH],";
                }
                if (!string.IsNullOrEmpty(entity.QYSBMC))
                {
                    strSQL += "[QYSBMC],";
                }
                if (entity.SKQSRQ != null && entity.SKQSRQ != DateTime.MinValue)
                {
                    strSQL += "[SKQSRQ],";
                }
                if (!string.IsNullOrEmpty(entity.SKSSSQ))
                {
                    strSQL += "[SKSSSQ],";
                }
                if (entity.SKZZRQ != null && entity.SKZZRQ != DateTime.MinValue)
                {
                    strSQL += "[SKZZRQ],";
                }
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    strSQL += "[TBZT],";
                }
                if (!string.IsNullOrEmpty(entity.ZCZE))
                {
                    strSQL += "[ZCZE],";
                }
                // Strips the trailing comma left by the last column appended. For example,
                // "...([CZWDBH],[GXR]," becomes "...([CZWDBH],[GXR]".
                strSQL = strSQL.Substring(0, strSQL.Length - 1);
                strSQL += ") values (";
                // Parameters are created only in the second pass, so each one follows the same
                // order as its placeholder in the values list.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (entity.BBTBRQ != null && entity.BBTBRQ != DateTime.MinValue)
                {
                    strSQL += "@BBTBRQ,";
                    // Unlike screen and update, insert passes the date as a DateTime value rather
                    // than as formatted text.
                    parameters.Add(new OleDbParameter("@BBTBRQ", entity.BBTBRQ));
                }
                if (!string.IsNullOrEmpty(entity.CYRS))
                {
                    strSQL += "@CYRS,";
                    parameters.Add(new OleDbParameter("@CYRS", entity.CYRS));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSQL += "@CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    strSQL += "@F_SQZB_ZJ,";
                    parameters.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSQL += "@GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    strSQL += "@GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HYLX))
                {
                    strSQL += "@HYLX,";
                    parameters.Add(new OleDbParameter("@HYLX", entity.HYLX));
                }
                if (!string.IsNullOrEmpty(entity.HYMX_DM))
                {
                    strSQL += "@HYMX_DM,";
                    parameters.Add(new OleDbParameter("@HYMX_DM", entity.HYMX_DM));
                }
                if (!string.IsNullOrEmpty(entity.HYMX_MC))
                {
                    strSQL += "@HYMX_MC,";
                    parameters.Add(new OleDbParameter("@HYMX_MC", entity.HYMX_MC));
                }
                if (!string.IsNullOrEmpty(entity.ISXXWLQY))
                {
                    strSQL += "@ISXXWLQY,";
                    parameters.Add(new OleDbParameter("@ISXXWLQY", entity.ISXXWLQY));
                }
                if (!string.IsNullOrEmpty(entity.ISXZHY))
                {
                    strSQL += "@ISXZHY,";
                    parameters.Add(new OleDbParameter("@ISXZHY", entity.ISXZHY));
                }
                if (!string.IsNullOrEmpty(entity.QYCYRS))
                {
                    strSQL += "@QYCYRS,";
                    parameters.Add(new OleDbParameter("@QYCYRS", entity.QYCYRS));
                }
                if (!string.IsNullOrEmpty(entity.QYSBBH))
                {
                    strSQL += "@QYSBBH,";
                    parameters.Add(new OleDbParameter("@QYSBBH", entity.QYSBBH));
                }
                if (!string.IsNullOrEmpty(entity.QYSBMC))
                {
                    strSQL += "@QYSBMC,";
                    parameters.Add(new OleDbParameter("@QYSBMC", entity.QYSBMC));
                }
                if (entity.SKQSRQ != null && entity.SKQSRQ != DateTime.MinValue)
                {
                    strSQL += "@SKQSRQ,";
                    parameters.Add(new OleDbParameter("@SKQSRQ", entity.SKQSRQ));
                }
                if (!string.IsNullOrEmpty(entity.SKSSSQ))
                {
                    strSQL += "@SKSSSQ,";
                    parameters.Add(new OleDbParameter("@SKSSSQ", entity.SKSSSQ));
                }
                if (entity.SKZZRQ != null && entity.SKZZRQ != DateTime.MinValue)
                {
                    strSQL += "@SKZZRQ,";
                    parameters.Add(new OleDbParameter("@SKZZRQ", entity.SKZZRQ));
                }
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    strSQL += "@TBZT,";
                    parameters.Add(new OleDbParameter("@TBZT", entity.TBZT));
                }
                if (!string.IsNullOrEmpty(entity.ZCZE))
                {
                    strSQL += "@ZCZE,";
                    parameters.Add(new OleDbParameter("@ZCZE", entity.ZCZE));
                }
                // Removes the comma after the last placeholder. With only CZWDBH and GXR set, the
                // result is "insert into [UC_SB_QYSDSBLBT]([CZWDBH],[GXR]) values (@CZWDBH,@GXR)".
                strSQL = strSQL.Substring(0, strSQL.Length - 1);
                strSQL += ")";

                // Execution happens only once both the column list and the values list are
                // complete.
                return ExecuteCompilation(strSQL, parameters, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 修改UC_SB_QYSDSBLBT
        /// <summary>
        /// Overwrites the fields that are set on every row whose CZWDBH equals the entity's CZWDBH.
        /// Because that column is the key here, CZWDBH itself is never changed by this method. It
        /// returns the result of ExecuteCompilation.
        /// </summary>
        public int UpdateUC_SB_QYSDSBLBT(UC_SB_QYSDSBLBTEntity entity)
        {
            try
            {
                string strSQL = "update [UC_SB_QYSDSBLBT] set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Each set field appends "column = @param," and its parameter together, so the SET
                // placeholders and the parameters stay in the same order.
                if (entity.BBTBRQ != null && entity.BBTBRQ != DateTime.MinValue)
                {
                    strSQL += "BBTBRQ = @BBTBRQ,";
                    // Dates are written as yyyy/MM/dd HH:mm:ss text, the same form the screen
                    // query compares against.
                    parameters.Add(new OleDbParameter("@BBTBRQ", entity.BBTBRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    strSQL += "F_SQZB_ZJ = @F_SQZB_ZJ,";
                    parameters.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSQL += "GXR = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    strSQL += "GXSJ = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.QYSBBH))
                {
                    strSQL += "QYSBBH = @QYSBBH,";
                    parameters.Add(new OleDbParameter("@QYSBBH", entity.QYSBBH));
                }
                if (!string.IsNullOrEmpty(entity.QYSBMC))
                {
                    strSQL += "QYSBMC = @QYSBMC,";
                    parameters.Add(new OleDbParameter("@QYSBMC", entity.QYSBMC));
                }
                if (entity.SKQSRQ != null && entity.SKQSRQ != DateTime.MinValue)
                {
                    strSQL += "SKQSRQ = @SKQSRQ,";
                    parameters.Add(new OleDbParameter("@SKQSRQ", entity.SKQSRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.SKSSSQ))
                {
                    strSQL += "SKSSSQ = @SKSSSQ,";
                    parameters.Add(new OleDbParameter("@SKSSSQ", entity.SKSSSQ));
                }
                if (entity.SKZZRQ != null && entity.SKZZRQ != DateTime.MinValue)
                {
                    strSQL += "SKZZRQ = @SKZZRQ,";
                    parameters.Add(new OleDbParameter("@SKZZRQ", entity.SKZZRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    strSQL += "TBZT = @TBZT,";
                    parameters.Add(new OleDbParameter("@TBZT", entity.TBZT));
                }
                // QYCYRS and ZCZE are tested only for null, not for emptiness, so an empty string
                // is written to the column. All the other text fields skip empty values.
                if (entity.QYCYRS != null)
                {
                    strSQL += "QYCYRS = @QYCYRS,";
                    parameters.Add(new OleDbParameter("@QYCYRS", entity.QYCYRS));
                }
                if (entity.ZCZE != null)
                {
                    strSQL += "ZCZE = @ZCZE,";
                    parameters.Add(new OleDbParameter("@ZCZE", entity.ZCZE));
                }
                if (!string.IsNullOrEmpty(entity.HYMX_DM))
                {
                    strSQL += "HYMX_DM = @HYMX_DM,";
                    parameters.Add(new OleDbParameter("@HYMX_DM", entity.HYMX_DM));
                }
                if (!string.IsNullOrEmpty(entity.HYMX_MC))
                {
                    strSQL += "HYMX_MC = @HYMX_MC,";
                    parameters.Add(new OleDbParameter("@HYMX_MC", entity.HYMX_MC));
                }
                if (!string.IsNullOrEmpty(entity.ISXXWLQY))
                {
                    strSQL += "ISXXWLQY = @ISXXWLQY,";
                    parameters.Add(new OleDbParameter("@ISXXWLQY", entity.ISXXWLQY));
                }
                if (!string.IsNullOrEmpty(entity.ISXZHY))
                {
                    strSQL += "ISXZHY = @ISXZHY,";
                    parameters.Add(new OleDbParameter("@ISXZHY", entity.ISXZHY));
                }
                if (!string.IsNullOrEmpty(entity.HYLX))
                {
                    strSQL += "HYLX = @HYLX,";
                    parameters.Add(new OleDbParameter("@HYLX", entity.HYLX));
                }
                if (!string.IsNullOrEmpty(entity.CYRS))
                {
                    strSQL += "CYRS = @CYRS,";
                    parameters.Add(new OleDbParameter("@CYRS", entity.CYRS));
                }
                // Strips the comma after the last SET item. With TBZT and CYRS set, the text
                // becomes "update [UC_SB_QYSDSBLBT] set TBZT = @TBZT,CYRS = @CYRS".
                strSQL = strSQL.Substring(0, strSQL.Length - 1);
                // The key parameter is added after all the SET parameters, because its placeholder
                // comes last in the text and OleDb binds by position.
                strSQL += " where CZWDBH = @CZWDBH";
                parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                return ExecuteCompilation(strSQL, parameters, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 删除UC_SB_QYSDSBLBT
        /// <summary>
        /// Deletes every row whose F_SQZB_ZJ exactly equals the given value and returns the result
        /// of ExecuteCompilation.
        /// </summary>
        public int DeleteUC_SB_QYSDSBLBT(string deleteGUID)
        {
            try
            {
                // This uses an exact match rather than the LIKE pattern used by the screen query,
                // so a partial value deletes nothing.
                string strSQL = "delete from [UC_SB_QYSDSBLBT] where [F_SQZB_ZJ] = @DeleteGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return ExecuteCompilation(strSQL, parameters, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
