/*
 * Reads and writes rows of the UC_SB_SDSNBA107050 table through OleDb, turning rows into
 * UC_SB_SDSNBA107050Entity objects and entity properties into SQL parameters. Reads go through
 * ExecuteQuery together with the entityMap table built in the constructor, while insert, update
 * and delete go through ExecuteCompilation and hand back its integer result. Lookups, the update
 * and one delete address a row by its ZJ column. The screen, insert and update methods build their
 * SQL text clause by clause and add one OleDbParameter per placeholder in the same order the
 * placeholders appear. The query methods return null rather than an empty list when nothing
 * matches, and each query or command method rethrows whatever it catches.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.OleDb;
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientDAL 
{
    /// <summary>
    ///自动生成的数据库访问层
    ///</summary>
    public class UC_SB_SDSNBA107050DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Pairs each column name with an entity property name; here all 21 keys equal their
        /// values. It is filled once per instance in the constructor, never changed afterwards, and
        /// passed unchanged to each ExecuteQuery call below, so an instance holds no other state
        /// between calls.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        #region 构造函数
        /// <summary>
        /// Adds one entry per column. Dictionary.Add throws ArgumentException on a repeated key, so
        /// each column name may appear only once. The same names, in the same order, drive the
        /// screen and insert builders, and the update builder uses all of them but ZJ in its set
        /// list.
        /// </summary>
        public UC_SB_SDSNBA107050DAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BNDMQYNSE", "BNDMQYNSE");
            entityMap.Add("BNKDMSE", "BNKDMSE");
            entityMap.Add("BNSJDMDGNDSE", "BNSJDMDGNDSE");
            entityMap.Add("BNYHDMDZYSBTZE", "BNYHDMDZYSBTZE");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("KJZYHNDDMDSE", "KJZYHNDDMDSE");
            entityMap.Add("ND", "ND");
            entityMap.Add("QERND", "QERND");
            entityMap.Add("QSANND", "QSANND");
            entityMap.Add("QSIND", "QSIND");
            entityMap.Add("QWUND", "QWUND");
            entityMap.Add("QYIND", "QYIND");
            entityMap.Add("XJ", "XJ");
            entityMap.Add("XM", "XM");
            // ZJ is the column that the GUID lookup, the update and the first delete method match
            // rows on.
            entityMap.Add("ZJ", "ZJ");
        }
        #endregion

        #region 查询
        /// <summary>
        ///按照指定GUID主键进行查询
        ///</summary>
        public Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA107050Entity QueryUC_SB_SDSNBA107050ByGUID(string queryGUID)
        {
            // Binds the caller's string to the single @QueryGUID placeholder and compares it to ZJ
            // with equality, so the match is exact, unlike the LIKE match that
            // ScreenUC_SB_SDSNBA107050 applies to ZJ.
            try
            {
                string sql_code = "select * from [UC_SB_SDSNBA107050] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paramsList = new List<OleDbParameter>();
                paramsList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA107050Entity> result = this.ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA107050Entity>(sql_code, paramsList, CommandType.Text, this.entityMap);
                // Only the first returned row is handed back; if several rows share the same ZJ
                // the rest are dropped. No row gives null rather than an exception, so callers
                // must check for null.
                if (result.Count > 0)
                {
                    return result[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any exception from building the parameter or from ExecuteQuery is rethrown to
                // the caller; nothing is logged or swallowed here.
                throw ex;
            }
        }

        /// <summary>
        ///查询全部数据
        ///</summary>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA107050Entity> QueryUC_SB_SDSNBA107050All()
        {
            try
            {
                // No filter and no order by clause, so rows come back in whatever order the
                // database returns them. To get every row sorted by CZWDXH instead, pass an entity
                // with no properties set to ScreenUC_SB_SDSNBA107050, which then runs select * ...
                // where 1=1 order by [CZWDXH].
                string sql_code = "select * from [UC_SB_SDSNBA107050]";

                // This call takes no parameter list, since the statement has no placeholders.
                List<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA107050Entity> result = this.ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA107050Entity>(sql_code, CommandType.Text, this.entityMap);
                // An empty table yields null, not an empty list, so callers that iterate the
                // result must test for null first.
                if (result.Count > 0)
                {
                    return result;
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
        #endregion

        #region 筛选和检索
        /// <summary>
        ///按照当前条件查询数据
        ///</summary>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA107050Entity> ScreenUC_SB_SDSNBA107050(Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA107050Entity entity)
        {
            // Builds a filter from every property of the entity that holds a value and joins the
            // conditions with and; properties left null or empty impose no condition. The entity
            // itself must not be null, since its properties are read directly; a null entity
            // raises NullReferenceException inside the try, which is then rethrown.
            try
            {
                List<OleDbParameter> paramsList = new List<OleDbParameter>();

                // The condition 1=1 is always true and lets every optional condition below start
                // with " and" without tracking whether it is the first one.
                string sql_code = "select * from [UC_SB_SDSNBA107050] where 1=1";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // String columns are matched as substrings: the parameter is wrapped in %
                    // wildcards by SQL concatenation, so BBXMBM = "12" matches stored values such
                    // as "12", "012" or "1234". Any % or _ inside the value also acts as a LIKE
                    // wildcard.
                    sql_code = sql_code + " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    // Adding the parameter in the same block as its placeholder keeps the list in
                    // placeholder order, which matters because OleDb binds parameters by position
                    // rather than by name.
                    paramsList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql_code = sql_code + " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    paramsList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BNDMQYNSE))
                {
                    sql_code = sql_code + " and [BNDMQYNSE] like '%'+@BNDMQYNSE+'%'";
                    paramsList.Add(new OleDbParameter("@BNDMQYNSE", entity.BNDMQYNSE));
                }
                if (!string.IsNullOrEmpty(entity.BNKDMSE))
                {
                    sql_code = sql_code + " and [BNKDMSE] like '%'+@BNKDMSE+'%'";
                    paramsList.Add(new OleDbParameter("@BNKDMSE", entity.BNKDMSE));
                }
                if (!string.IsNullOrEmpty(entity.BNSJDMDGNDSE))
                {
                    sql_code = sql_code + " and [BNSJDMDGNDSE] like '%'+@BNSJDMDGNDSE+'%'";
                    paramsList.Add(new OleDbParameter("@BNSJDMDGNDSE", entity.BNSJDMDGNDSE));
                }
                if (!string.IsNullOrEmpty(entity.BNYHDMDZYSBTZE))
                {
                    sql_code = sql_code + " and [BNYHDMDZYSBTZE] like '%'+@BNYHDMDZYSBTZE+'%'";
                    paramsList.Add(new OleDbParameter("@BNYHDMDZYSBTZE", entity.BNYHDMDZYSBTZE));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql_code = sql_code + " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    paramsList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null rather than with IsNullOrEmpty and compared with
                // =, so it filters on an exact value rather than a substring.
                if (entity.CZWDXH!= null)
                {
                    sql_code = sql_code + " and [CZWDXH] = @CZWDXH";
                    paramsList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql_code = sql_code + " and [GXR] like '%'+@GXR+'%'";
                    paramsList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql_code = sql_code + " and [GXSJ] like '%'+@GXSJ+'%'";
                    paramsList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql_code = sql_code + " and [HC] like '%'+@HC+'%'";
                    paramsList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.KJZYHNDDMDSE))
                {
                    sql_code = sql_code + " and [KJZYHNDDMDSE] like '%'+@KJZYHNDDMDSE+'%'";
                    paramsList.Add(new OleDbParameter("@KJZYHNDDMDSE", entity.KJZYHNDDMDSE));
                }
                if (!string.IsNullOrEmpty(entity.ND))
                {
                    sql_code = sql_code + " and [ND] like '%'+@ND+'%'";
                    paramsList.Add(new OleDbParameter("@ND", entity.ND));
                }
                if (!string.IsNullOrEmpty(entity.QERND))
                {
                    sql_code = sql_code + " and [QERND] like '%'+@QERND+'%'";
                    paramsList.Add(new OleDbParameter("@QERND", entity.QERND));
                }
                if (!string.IsNullOrEmpty(entity.QSANND))
                {
                    sql_code = sql_code + " and [QSANND] like '%'+@QSANND+'%'";
                    paramsList.Add(new OleDbParameter("@QSANND", entity.QSANND));
                }
                if (!string.IsNullOrEmpty(entity.QSIND))
                {
                    sql_code = sql_code + " and [QSIND] like '%'+@QSIND+'%'";
                    paramsList.Add(new OleDbParameter("@QSIND", entity.QSIND));
                }
                if (!string.IsNullOrEmpty(entity.QWUND))
                {
                    sql_code = sql_code + " and [QWUND] like '%'+@QWUND+'%'";
                    paramsList.Add(new OleDbParameter("@QWUND", entity.QWUND));
                }
                if (!string.IsNullOrEmpty(entity.QYIND))
                {
                    sql_code = sql_code + " and [QYIND] like '%'+@QYIND+'%'";
                    paramsList.Add(new OleDbParameter("@QYIND", entity.QYIND));
                }
                if (!string.IsNullOrEmpty(entity.XJ))
                {
                    sql_code = sql_code + " and [XJ] like '%'+@XJ+'%'";
                    paramsList.Add(new OleDbParameter("@XJ", entity.XJ));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql_code = sql_code + " and [XM] like '%'+@XM+'%'";
                    paramsList.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ is matched with LIKE here like the other strings, so a partial value can
                    // match several rows; QueryUC_SB_SDSNBA107050ByGUID gives the exact lookup.
                    sql_code = sql_code + " and [ZJ] like '%'+@ZJ+'%'";
                    paramsList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // The sort is appended after all conditions so it ends the statement. Worked
                // example: an entity with only XM = "ab" set yields select * from
                // [UC_SB_SDSNBA107050] where 1=1 and [XM] like '%'+@XM+'%' order by [CZWDXH], with
                // one parameter holding "ab".
                sql_code = sql_code + " order by [CZWDXH]";

                List<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA107050Entity> result = this.ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA107050Entity>(sql_code, paramsList, CommandType.Text, this.entityMap);
                // As with the other queries, no match gives null rather than an empty list.
                if (result.Count > 0)
                {
                    return result;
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
        #endregion

        #region 添加
        /// <summary>
        ///添加数据
        ///</summary>
        public int InsertUC_SB_SDSNBA107050(Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA107050Entity entity)
        {
            // Writes one row containing only the properties that hold values: a null or empty
            // string, or a null CZWDXH, leaves that column out of the statement, so the table's
            // own handling of omitted columns applies. ZJ is included only when set, so the caller
            // supplies the key value; nothing here generates one. The statement is built in two
            // passes, first the column list and then the matching placeholders.
            try
            {
                string sql_code = "insert into [UC_SB_SDSNBA107050](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql_code = sql_code + "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql_code = sql_code + "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BNDMQYNSE))
                {
                    sql_code = sql_code + "[BNDMQYNSE],";
                }
                if (!string.IsNullOrEmpty(entity.BNKDMSE))
                {
                    sql_code = sql_code + "[BNKDMSE],";
                }
                if (!string.IsNullOrEmpty(entity.BNSJDMDGNDSE))
                {
                    sql_code = sql_code + "[BNSJDMDGNDSE],";
                }
                if (!string.IsNullOrEmpty(entity.BNYHDMDZYSBTZE))
                {
                    sql_code = sql_code + "[BNYHDMDZYSBTZE],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql_code = sql_code + "[CZWDBH],";
                }
                // CZWDXH alone is checked against null rather than for an empty string; the second
                // pass uses the same test so both lists stay aligned.
                if (entity.CZWDXH!= null)
                {
                    sql_code = sql_code + "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql_code = sql_code + "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql_code = sql_code + "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql_code = sql_code + "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.KJZYHNDDMDSE))
                {
                    sql_code = sql_code + "[KJZYHNDDMDSE],";
                }
                if (!string.IsNullOrEmpty(entity.ND))
                {
                    sql_code = sql_code + "[ND],";
                }
                if (!string.IsNullOrEmpty(entity.QERND))
                {
                    sql_code = sql_code + "[QERND],";
                }
                if (!string.IsNullOrEmpty(entity.QSANND))
                {
                    sql_code = sql_code + "[QSANND],";
                }
                if (!string.IsNullOrEmpty(entity.QSIND))
                {
                    sql_code = sql_code + "[QSIND],";
                }
                if (!string.IsNullOrEmpty(entity.QWUND))
                {
                    sql_code = sql_code + "[QWUND],";
                }
                if (!string.IsNullOrEmpty(entity.QYIND))
                {
                    sql_code = sql_code + "[QYIND],";
                }
                if (!string.IsNullOrEmpty(entity.XJ))
                {
                    sql_code = sql_code + "[XJ],";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql_code = sql_code + "[XM],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql_code = sql_code + "[ZJ],";
                }
                // Removes the trailing comma left by the last column added. Example: with only
                // BBXMBM and ZJ set, the text so far is insert into
                // [UC_SB_SDSNBA107050]([BBXMBM],[ZJ], and it becomes ...([BBXMBM],[ZJ] before ")
                // values (" is appended.
                sql_code = sql_code.Substring(0, sql_code.Length - 1);
                sql_code = sql_code + ") values (";

                // The second pass repeats the first pass's conditions in the same order, because
                // the nth placeholder must line up with the nth column name and the parameters
                // must follow the placeholders, which OleDb binds by position. Any change to one
                // pass has to be mirrored in the other.
                List<OleDbParameter> paramsList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql_code = sql_code + "@BBXMBM,";
                    paramsList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql_code = sql_code + "@BBXMMC,";
                    paramsList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BNDMQYNSE))
                {
                    sql_code = sql_code + "@BNDMQYNSE,";
                    paramsList.Add(new OleDbParameter("@BNDMQYNSE", entity.BNDMQYNSE));
                }
                if (!string.IsNullOrEmpty(entity.BNKDMSE))
                {
                    sql_code = sql_code + "@BNKDMSE,";
                    paramsList.Add(new OleDbParameter("@BNKDMSE", entity.BNKDMSE));
                }
                if (!string.IsNullOrEmpty(entity.BNSJDMDGNDSE))
                {
                    sql_code = sql_code + "@BNSJDMDGNDSE,";
                    paramsList.Add(new OleDbParameter("@BNSJDMDGNDSE", entity.BNSJDMDGNDSE));
                }
                if (!string.IsNullOrEmpty(entity.BNYHDMDZYSBTZE))
                {
                    sql_code = sql_code + "@BNYHDMDZYSBTZE,";
                    paramsList.Add(new OleDbParameter("@BNYHDMDZYSBTZE", entity.BNYHDMDZYSBTZE));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql_code = sql_code + "@CZWDBH,";
                    paramsList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH!= null)
                {
                    sql_code = sql_code + "@CZWDXH,";
                    paramsList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql_code = sql_code + "@GXR,";
                    paramsList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql_code = sql_code + "@GXSJ,";
                    paramsList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql_code = sql_code + "@HC,";
                    paramsList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.KJZYHNDDMDSE))
                {
                    sql_code = sql_code + "@KJZYHNDDMDSE,";
                    paramsList.Add(new OleDbParameter("@KJZYHNDDMDSE", entity.KJZYHNDDMDSE));
                }
                if (!string.IsNullOrEmpty(entity.ND))
                {
                    sql_code = sql_code + "@ND,";
                    paramsList.Add(new OleDbParameter("@ND", entity.ND));
                }
                if (!string.IsNullOrEmpty(entity.QERND))
                {
                    sql_code = sql_code + "@QERND,";
                    paramsList.Add(new OleDbParameter("@QERND", entity.QERND));
                }
                if (!string.IsNullOrEmpty(entity.QSANND))
                {
                    sql_code = sql_code + "@QSANND,";
                    paramsList.Add(new OleDbParameter("@QSANND", entity.QSANND));
                }
                if (!string.IsNullOrEmpty(entity.QSIND))
                {
                    sql_code = sql_code + "@QSIND,";
                    paramsList.Add(new OleDbParameter("@QSIND", entity.QSIND));
                }
                if (!string.IsNullOrEmpty(entity.QWUND))
                {
                    sql_code = sql_code + "@QWUND,";
                    paramsList.Add(new OleDbParameter("@QWUND", entity.QWUND));
                }
                if (!string.IsNullOrEmpty(entity.QYIND))
                {
                    sql_code = sql_code + "@QYIND,";
                    paramsList.Add(new OleDbParameter("@QYIND", entity.QYIND));
                }
                if (!string.IsNullOrEmpty(entity.XJ))
                {
                    sql_code = sql_code + "@XJ,";
                    paramsList.Add(new OleDbParameter("@XJ", entity.XJ));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql_code = sql_code + "@XM,";
                    paramsList.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql_code = sql_code + "@ZJ,";
                    paramsList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Trims the last placeholder's comma and closes the list; finishing the earlier
                // example gives values (@BBXMBM,@ZJ) with two parameters in that order.
                sql_code = sql_code.Substring(0, sql_code.Length - 1);
                sql_code = sql_code + ")";

                // The integer from ExecuteCompilation is passed straight back to the caller.
                return ExecuteCompilation(sql_code, paramsList, CommandType.Text);
            }
            catch (Exception ex)
            {
                // The SQL text and parameter list are locals, so a failed insert leaves nothing
                // behind in this object and the same instance can be used again.
                throw ex;
            }
        }
        #endregion

        #region 修改
        /// <summary>
        ///修改数据
        ///</summary>
        public int UpdateUC_SB_SDSNBA107050(Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA107050Entity entity)
        {
            // Rewrites every column except ZJ on the rows whose ZJ equals entity.ZJ. Unlike the
            // insert, a property left null or empty is not skipped: its column is set to NULL, so
            // saving an entity whose properties are partly empty clears those columns in the
            // database.
            try
            {
                string sql_code = "update [UC_SB_SDSNBA107050] set ";
                List<OleDbParameter> paramsList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql_code = sql_code + "[BBXMBM] = @BBXMBM,";
                    paramsList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql_code = sql_code + "[BBXMBM] = @BBXMBM,";
                    // DBNull.Value, not null, is what makes an ADO.NET parameter send an SQL NULL.
                    // Both branches emit the same text, so the statement's shape never varies;
                    // only the bound value does.
                    paramsList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql_code = sql_code + "[BBXMMC] = @BBXMMC,";
                    paramsList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql_code = sql_code + "[BBXMMC] = @BBXMMC,";
                    paramsList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BNDMQYNSE))
                {
                    sql_code = sql_code + "[BNDMQYNSE] = @BNDMQYNSE,";
                    paramsList.Add(new OleDbParameter("@BNDMQYNSE", entity.BNDMQYNSE));
                }
                else
                {
                    sql_code = sql_code + "[BNDMQYNSE] = @BNDMQYNSE,";
                    paramsList.Add(new OleDbParameter("@BNDMQYNSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BNKDMSE))
                {
                    sql_code = sql_code + "[BNKDMSE] = @BNKDMSE,";
                    paramsList.Add(new OleDbParameter("@BNKDMSE", entity.BNKDMSE));
                }
                else
                {
                    sql_code = sql_code + "[BNKDMSE] = @BNKDMSE,";
                    paramsList.Add(new OleDbParameter("@BNKDMSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BNSJDMDGNDSE))
                {
                    sql_code = sql_code + "[BNSJDMDGNDSE] = @BNSJDMDGNDSE,";
                    paramsList.Add(new OleDbParameter("@BNSJDMDGNDSE", entity.BNSJDMDGNDSE));
                }
                else
                {
                    sql_code = sql_code + "[BNSJDMDGNDSE] = @BNSJDMDGNDSE,";
                    paramsList.Add(new OleDbParameter("@BNSJDMDGNDSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BNYHDMDZYSBTZE))
                {
                    sql_code = sql_code + "[BNYHDMDZYSBTZE] = @BNYHDMDZYSBTZE,";
                    paramsList.Add(new OleDbParameter("@BNYHDMDZYSBTZE", entity.BNYHDMDZYSBTZE));
                }
                else
                {
                    sql_code = sql_code + "[BNYHDMDZYSBTZE] = @BNYHDMDZYSBTZE,";
                    paramsList.Add(new OleDbParameter("@BNYHDMDZYSBTZE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql_code = sql_code + "[CZWDBH] = @CZWDBH,";
                    paramsList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql_code = sql_code + "[CZWDBH] = @CZWDBH,";
                    paramsList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is tested against null, as in the screen and insert methods, and is
                // likewise set to NULL when absent.
                if (entity.CZWDXH!= null)
                {
                    sql_code = sql_code + "[CZWDXH] = @CZWDXH,";
                    paramsList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql_code = sql_code + "[CZWDXH] = @CZWDXH,";
                    paramsList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql_code = sql_code + "[GXR] = @GXR,";
                    paramsList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql_code = sql_code + "[GXR] = @GXR,";
                    paramsList.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql_code = sql_code + "[GXSJ] = @GXSJ,";
                    paramsList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql_code = sql_code + "[GXSJ] = @GXSJ,";
                    paramsList.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql_code = sql_code + "[HC] = @HC,";
                    paramsList.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sql_code = sql_code + "[HC] = @HC,";
                    paramsList.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.KJZYHNDDMDSE))
                {
                    sql_code = sql_code + "[KJZYHNDDMDSE] = @KJZYHNDDMDSE,";
                    paramsList.Add(new OleDbParameter("@KJZYHNDDMDSE", entity.KJZYHNDDMDSE));
                }
                else
                {
                    sql_code = sql_code + "[KJZYHNDDMDSE] = @KJZYHNDDMDSE,";
                    paramsList.Add(new OleDbParameter("@KJZYHNDDMDSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ND))
                {
                    sql_code = sql_code + "[ND] = @ND,";
                    paramsList.Add(new OleDbParameter("@ND", entity.ND));
                }
                else
                {
                    sql_code = sql_code + "[ND] = @ND,";
                    paramsList.Add(new OleDbParameter("@ND", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QERND))
                {
                    sql_code = sql_code + "[QERND] = @QERND,";
                    paramsList.Add(new OleDbParameter("@QERND", entity.QERND));
                }
                else
                {
                    sql_code = sql_code + "[QERND] = @QERND,";
                    paramsList.Add(new OleDbParameter("@QERND", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QSANND))
                {
                    sql_code = sql_code + "[QSANND] = @QSANND,";
                    paramsList.Add(new OleDbParameter("@QSANND", entity.QSANND));
                }
                else
                {
                    sql_code = sql_code + "[QSANND] = @QSANND,";
                    paramsList.Add(new OleDbParameter("@QSANND", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QSIND))
                {
                    sql_code = sql_code + "[QSIND] = @QSIND,";
                    paramsList.Add(new OleDbParameter("@QSIND", entity.QSIND));
                }
                else
                {
                    sql_code = sql_code + "[QSIND] = @QSIND,";
                    paramsList.Add(new OleDbParameter("@QSIND", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QWUND))
                {
                    sql_code = sql_code + "[QWUND] = @QWUND,";
                    paramsList.Add(new OleDbParameter("@QWUND", entity.QWUND));
                }
                else
                {
                    sql_code = sql_code + "[QWUND] = @QWUND,";
                    paramsList.Add(new OleDbParameter("@QWUND", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QYIND))
                {
                    sql_code = sql_code + "[QYIND] = @QYIND,";
                    paramsList.Add(new OleDbParameter("@QYIND", entity.QYIND));
                }
                else
                {
                    sql_code = sql_code + "[QYIND] = @QYIND,";
                    paramsList.Add(new OleDbParameter("@QYIND", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XJ))
                {
                    sql_code = sql_code + "[XJ] = @XJ,";
                    paramsList.Add(new OleDbParameter("@XJ", entity.XJ));
                }
                else
                {
                    sql_code = sql_code + "[XJ] = @XJ,";
                    paramsList.Add(new OleDbParameter("@XJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql_code = sql_code + "[XM] = @XM,";
                    paramsList.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    sql_code = sql_code + "[XM] = @XM,";
                    paramsList.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                // After XM, the last set column, the trailing comma is removed. ZJ is never in the
                // set list, so this method does not change a row's key, and the text holds 20 set
                // clauses whatever the entity contains.
                sql_code = sql_code.Substring(0, sql_code.Length - 1);

                // @ZJ is added last because its placeholder comes last in the text and OleDb
                // parameters bind by position. entity.ZJ is bound as it stands, and the update
                // touches whichever rows have exactly that ZJ, possibly none.
                sql_code = sql_code + " where ZJ = @ZJ";
                paramsList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                // ExecuteCompilation's integer is returned unchanged.
                return ExecuteCompilation(sql_code, paramsList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 删除
        /// <summary>
        ///按照GUID主键删除
        ///</summary>
        public int DeleteUC_SB_SDSNBA107050(string deleteGUID)
        {
            try
            {
                // Deletes by exact match on ZJ, the same column the GUID query reads by, with the
                // one parameter bound to the only placeholder.
                string sql_code = "delete from [UC_SB_SDSNBA107050] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paramsList = new List<OleDbParameter>();
                paramsList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return ExecuteCompilation(sql_code, paramsList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        ///按照CZWDBH删除
        ///</summary>
        public int DeleteUC_SB_SDSNBA107050ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes every row whose CZWDBH equals the argument, so unlike the ZJ delete it
                // can remove many rows in one call; the ZJ of each row is not consulted.
                string sql_code = "delete from [UC_SB_SDSNBA107050] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> paramsList = new List<OleDbParameter>();
                paramsList.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                return ExecuteCompilation(sql_code, paramsList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

    }
}
