/*
 * Reads and writes rows of the UC_SB_SDSNBA107012 table through OleDb, with one public method per
 * operation: fetch one row by [ZJ], fetch all rows, filter rows, insert, update, and delete by
 * [ZJ] or by [CZWDBH]. Each method builds an SQL text with @-named placeholders and a parameter
 * list in the same order. It then hands both to the inherited ExecuteQuery for reads, together
 * with the entityMap dictionary, or to ExecuteCompilation for writes. The only state is entityMap,
 * filled once in the constructor and passed to every read. Reads that find nothing return null
 * rather than an empty list, and every method passes exceptions on to its caller.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Derives from SDSNBBaseDAL, which supplies the ExecuteQuery and ExecuteCompilation calls used
    /// here; this class holds no connection of its own, and every database call goes through those
    /// two inherited methods.
    /// </summary>
    public class UC_SB_SDSNBA107012DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Passed as the last argument to every ExecuteQuery call in this class. It is an instance
        /// field, so each DAL object builds and keeps its own copy, filled by the constructor
        /// below.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Adds one entry for each of the nineteen columns used by the SQL in this class, with key
        /// and value identical. Dictionary.Add throws ArgumentException on a repeated key, so a
        /// duplicated line here would make constructing the DAL fail.
        /// </summary>
        public UC_SB_SDSNBA107012DAL()
        {
            this.entityMap.Add("BBXMBM", "BBXMBM");
            this.entityMap.Add("BBXMMC", "BBXMMC");
            this.entityMap.Add("CZWDBH", "CZWDBH");
            this.entityMap.Add("CZWDXH", "CZWDXH");
            this.entityMap.Add("FGTJDZGLYZYSCCPQDDSRZE", "FGTJDZGLYZYSCCPQDDSRZE");
            this.entityMap.Add("GXR", "GXR");
            this.entityMap.Add("GXSJ", "GXSJ");
            this.entityMap.Add("HC", "HC");
            this.entityMap.Add("SCDCPMC", "SCDCPMC");
            this.entityMap.Add("SYZYZGLYQYSDSYHMLLB", "SYZYZGLYQYSDSYHMLLB");
            this.entityMap.Add("XM", "XM");
            this.entityMap.Add("ZGLYDZY", "ZGLYDZY");
            this.entityMap.Add("ZGLYDZYZSCCPCLDBL", "ZGLYDZYZSCCPCLDBL");
            this.entityMap.Add("ZGLYZYJJSR", "ZGLYZYJJSR");
            this.entityMap.Add("ZJ", "ZJ");
            this.entityMap.Add("ZYZGLYQYSDSYHMLGDDBZ", "ZYZGLYQYSDSYHMLGDDBZ");
            this.entityMap.Add("ZYZGLYRDZSBH", "ZYZGLYRDZSBH");
            this.entityMap.Add("ZYZGLYRDZSQDSJ", "ZYZGLYRDZSQDSJ");
            this.entityMap.Add("ZYZGLYRDZSYXJ", "ZYZGLYRDZSYXJ");
        }

        /// <summary>
        /// 通过GUID获得实体
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_SDSNBA107012Entity QueryUC_SB_SDSNBA107012ByGUID(string queryGUID)
        {
            // Exact match on [ZJ]. The statement has no ORDER BY, so if several rows shared the
            // value, only the first one the provider returns would come back. An unmatched value
            // yields null rather than an exception, so callers must null-check before using the
            // entity.
            try
            {
                string sql = "select * from [UC_SB_SDSNBA107012] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The name matches the @QueryGUID placeholder, and it is the only parameter, so
                // binding by name or by position gives the same result.
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_SDSNBA107012Entity> list = this.ExecuteQuery<UC_SB_SDSNBA107012Entity>(sql, parameters, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list[0];
                }
                else
                {
                    return null;
                }
            }
            catch (System.Exception ex)
            {
                // Any failure from building the command or from ExecuteQuery reaches the caller
                // from here; the same catch-and-rethrow pattern closes every method below.
                throw (ex);
            }
        }

        /// <summary>
        /// 获得所有实体
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_SDSNBA107012Entity> QueryUC_SB_SDSNBA107012All()
        {
            // Unfiltered read of the whole table with no ORDER BY, so row order is whatever the
            // provider returns.
            try
            {
                string sql = "select * from [UC_SB_SDSNBA107012]";
                List<UC_SB_SDSNBA107012Entity> list = this.ExecuteQuery<UC_SB_SDSNBA107012Entity>(sql, CommandType.Text, entityMap);
                // An empty table gives null here, not an empty list, so a caller that loops over
                // the result must check for null first.
                if (list.Count > 0)
                {
                    return list;
                }
                else
                {
                    return null;
                }
            }
            catch (System.Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// 通过筛选条件获得实体列
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_SDSNBA107012Entity> ScreenUC_SB_SDSNBA107012(UC_SB_SDSNBA107012Entity entity)
        {
            // Builds a WHERE clause from whichever entity fields are set, and "where 1=1" lets
            // every condition start with " and" whichever fields come first, or none. A null
            // entity fails on the first property read, and that exception is rethrown below.
            // Example: only XM = "ab" and CZWDXH = 2 set gives "select * from [UC_SB_SDSNBA107012]
            // where 1=1 and [CZWDXH] = @CZWDXH and [XM] like '%'+@XM+'%' order by [CZWDXH]", with
            // parameters CZWDXH then XM.
            try
            {
                // Parameters are appended in the same order as their placeholders are appended to
                // sql. This keeps them aligned for a provider that binds OleDb parameters by
                // position rather than by name.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                string sql = "select * from [UC_SB_SDSNBA107012] where 1=1";
                // String fields that are null or "" are left out of the filter entirely, so an
                // empty value means any value. There is no way here to ask for rows whose column
                // is empty.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The SQL itself wraps the value in % on both sides, giving a contains-match:
                    // BBXMBM = "12" matches stored "12", "A12" and "312B". Any % or _ inside the
                    // value also acts as a LIKE wildcard.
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
                // CZWDXH is a nullable value rather than a string, so it is tested with HasValue
                // and compared with = instead of LIKE; a value of 0 still filters.
                if (entity.CZWDXH.HasValue)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.FGTJDZGLYZYSCCPQDDSRZE))
                {
                    sql += " and [FGTJDZGLYZYSCCPQDDSRZE] like '%'+@FGTJDZGLYZYSCCPQDDSRZE+'%'";
                    parameters.Add(new OleDbParameter("@FGTJDZGLYZYSCCPQDDSRZE", entity.FGTJDZGLYZYSCCPQDDSRZE));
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
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += " and [HC] like '%'+@HC+'%'";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.SCDCPMC))
                {
                    sql += " and [SCDCPMC] like '%'+@SCDCPMC+'%'";
                    parameters.Add(new OleDbParameter("@SCDCPMC", entity.SCDCPMC));
                }
                if (!string.IsNullOrEmpty(entity.SYZYZGLYQYSDSYHMLLB))
                {
                    sql += " and [SYZYZGLYQYSDSYHMLLB] like '%'+@SYZYZGLYQYSDSYHMLLB+'%'";
                    parameters.Add(new OleDbParameter("@SYZYZGLYQYSDSYHMLLB", entity.SYZYZGLYQYSDSYHMLLB));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += " and [XM] like '%'+@XM+'%'";
                    parameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZGLYDZY))
                {
                    sql += " and [ZGLYDZY] like '%'+@ZGLYDZY+'%'";
                    parameters.Add(new OleDbParameter("@ZGLYDZY", entity.ZGLYDZY));
                }
                if (!string.IsNullOrEmpty(entity.ZGLYDZYZSCCPCLDBL))
                {
                    sql += " and [ZGLYDZYZSCCPCLDBL] like '%'+@ZGLYDZYZSCCPCLDBL+'%'";
                    parameters.Add(new OleDbParameter("@ZGLYDZYZSCCPCLDBL", entity.ZGLYDZYZSCCPCLDBL));
                }
                if (!string.IsNullOrEmpty(entity.ZGLYZYJJSR))
                {
                    sql += " and [ZGLYZYJJSR] like '%'+@ZGLYZYJJSR+'%'";
                    parameters.Add(new OleDbParameter("@ZGLYZYJJSR", entity.ZGLYZYJJSR));
                }
                // [ZJ] is matched by substring here too, unlike the exact match in
                // QueryUC_SB_SDSNBA107012ByGUID, so a partial value can return many rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZYZGLYQYSDSYHMLGDDBZ))
                {
                    sql += " and [ZYZGLYQYSDSYHMLGDDBZ] like '%'+@ZYZGLYQYSDSYHMLGDDBZ+'%'";
                    parameters.Add(new OleDbParameter("@ZYZGLYQYSDSYHMLGDDBZ", entity.ZYZGLYQYSDSYHMLGDDBZ));
                }
                if (!string.IsNullOrEmpty(entity.ZYZGLYRDZSBH))
                {
                    sql += " and [ZYZGLYRDZSBH] like '%'+@ZYZGLYRDZSBH+'%'";
                    parameters.Add(new OleDbParameter("@ZYZGLYRDZSBH", entity.ZYZGLYRDZSBH));
                }
                if (!string.IsNullOrEmpty(entity.ZYZGLYRDZSQDSJ))
                {
                    sql += " and [ZYZGLYRDZSQDSJ] like '%'+@ZYZGLYRDZSQDSJ+'%'";
                    parameters.Add(new OleDbParameter("@ZYZGLYRDZSQDSJ", entity.ZYZGLYRDZSQDSJ));
                }
                if (!string.IsNullOrEmpty(entity.ZYZGLYRDZSYXJ))
                {
                    sql += " and [ZYZGLYRDZSYXJ] like '%'+@ZYZGLYRDZSYXJ+'%'";
                    parameters.Add(new OleDbParameter("@ZYZGLYRDZSYXJ", entity.ZYZGLYRDZSYXJ));
                }
                // Appended after all conditions so that it ends the statement; results come back
                // sorted by [CZWDXH] ascending, with no defined order among rows whose CZWDXH is
                // equal.
                sql += " order by [CZWDXH]";
                List<UC_SB_SDSNBA107012Entity> list = this.ExecuteQuery<UC_SB_SDSNBA107012Entity>(sql, parameters, CommandType.Text, entityMap);
                // As in the other read methods, no matches give null rather than an empty list.
                if (list.Count > 0)
                {
                    return list;
                }
                else
                {
                    return null;
                }
            }
            catch (System.Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// 插入方法
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_SDSNBA107012(UC_SB_SDSNBA107012Entity entity)
        {
            // Builds the statement in two passes over the same fields in the same order: first the
            // column list, then the placeholders with their parameters. A field is written only
            // when set, so omitted columns are left to the table's default or NULL. Example: only
            // BBXMBM = "A" and CZWDXH = 3 gives "insert into
            // [UC_SB_SDSNBA107012]([BBXMBM],[CZWDXH]) values (@BBXMBM,@CZWDXH)".
            try
            {
                // Each column name is appended with a trailing comma; the last comma is trimmed
                // off after the column pass ends.
                string sql = "insert into [UC_SB_SDSNBA107012](";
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
                // A CZWDXH of 0 still has a value and is inserted, while empty strings in the
                // other fields are skipped.
                if (entity.CZWDXH.HasValue)
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.FGTJDZGLYZYSCCPQDDSRZE))
                {
                    sql += "[FGTJDZGLYZYSCCPQDDSRZE],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.SCDCPMC))
                {
                    sql += "[SCDCPMC],";
                }
                if (!string.IsNullOrEmpty(entity.SYZYZGLYQYSDSYHMLLB))
                {
                    sql += "[SYZYZGLYQYSDSYHMLLB],";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "[XM],";
                }
                if (!string.IsNullOrEmpty(entity.ZGLYDZY))
                {
                    sql += "[ZGLYDZY],";
                }
                if (!string.IsNullOrEmpty(entity.ZGLYDZYZSCCPCLDBL))
                {
                    sql += "[ZGLYDZYZSCCPCLDBL],";
                }
                if (!string.IsNullOrEmpty(entity.ZGLYZYJJSR))
                {
                    sql += "[ZGLYZYJJSR],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZYZGLYQYSDSYHMLGDDBZ))
                {
                    sql += "[ZYZGLYQYSDSYHMLGDDBZ],";
                }
                if (!string.IsNullOrEmpty(entity.ZYZGLYRDZSBH))
                {
                    sql += "[ZYZGLYRDZSBH],";
                }
                if (!string.IsNullOrEmpty(entity.ZYZGLYRDZSQDSJ))
                {
                    sql += "[ZYZGLYRDZSQDSJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZYZGLYRDZSYXJ))
                {
                    sql += "[ZYZGLYRDZSYXJ],";
                } 
                // Removes the comma after the last column, e.g. "([BBXMBM],[CZWDXH]," becomes
                // "([BBXMBM],[CZWDXH]".
                sql = sql.Substring(0, sql.Length - 1);
                // Closes the column list and opens the VALUES list in one fragment, so the second
                // pass can append placeholders directly.
                sql += ") values (";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The conditions in this pass must stay identical to, and in the same order as,
                // those in the column pass above. Otherwise a value would be paired with the wrong
                // column, or the column and value counts would differ.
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
                if (entity.CZWDXH.HasValue)
                {
                    sql += "@CZWDXH,";
                    // HasValue was checked just above, so the nullable CZWDXH passed here always
                    // carries a number.
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.FGTJDZGLYZYSCCPQDDSRZE))
                {
                    sql += "@FGTJDZGLYZYSCCPQDDSRZE,";
                    parameters.Add(new OleDbParameter("@FGTJDZGLYZYSCCPQDDSRZE", entity.FGTJDZGLYZYSCCPQDDSRZE));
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
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "@HC,";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.SCDCPMC))
                {
                    sql += "@SCDCPMC,";
                    parameters.Add(new OleDbParameter("@SCDCPMC", entity.SCDCPMC));
                }
                if (!string.IsNullOrEmpty(entity.SYZYZGLYQYSDSYHMLLB))
                {
                    sql += "@SYZYZGLYQYSDSYHMLLB,";
                    parameters.Add(new OleDbParameter("@SYZYZGLYQYSDSYHMLLB", entity.SYZYZGLYQYSDSYHMLLB));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "@XM,";
                    parameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZGLYDZY))
                {
                    sql += "@ZGLYDZY,";
                    parameters.Add(new OleDbParameter("@ZGLYDZY", entity.ZGLYDZY));
                }
                if (!string.IsNullOrEmpty(entity.ZGLYDZYZSCCPCLDBL))
                {
                    sql += "@ZGLYDZYZSCCPCLDBL,";
                    parameters.Add(new OleDbParameter("@ZGLYDZYZSCCPCLDBL", entity.ZGLYDZYZSCCPCLDBL));
                }
                if (!string.IsNullOrEmpty(entity.ZGLYZYJJSR))
                {
                    sql += "@ZGLYZYJJSR,";
                    parameters.Add(new OleDbParameter("@ZGLYZYJJSR", entity.ZGLYZYJJSR));
                }
                // ZJ is inserted only if the caller set it; this method does not create a value
                // for it.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZYZGLYQYSDSYHMLGDDBZ))
                {
                    sql += "@ZYZGLYQYSDSYHMLGDDBZ,";
                    parameters.Add(new OleDbParameter("@ZYZGLYQYSDSYHMLGDDBZ", entity.ZYZGLYQYSDSYHMLGDDBZ));
                }
                if (!string.IsNullOrEmpty(entity.ZYZGLYRDZSBH))
                {
                    sql += "@ZYZGLYRDZSBH,";
                    parameters.Add(new OleDbParameter("@ZYZGLYRDZSBH", entity.ZYZGLYRDZSBH));
                }
                if (!string.IsNullOrEmpty(entity.ZYZGLYRDZSQDSJ))
                {
                    sql += "@ZYZGLYRDZSQDSJ,";
                    parameters.Add(new OleDbParameter("@ZYZGLYRDZSQDSJ", entity.ZYZGLYRDZSQDSJ));
                }
                if (!string.IsNullOrEmpty(entity.ZYZGLYRDZSYXJ))
                {
                    sql += "@ZYZGLYRDZSYXJ,";
                    parameters.Add(new OleDbParameter("@ZYZGLYRDZSYXJ", entity.ZYZGLYRDZSYXJ));
                } 
                // Same trim for the placeholder list, after which the closing parenthesis finishes
                // the VALUES clause.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // Returns whatever integer ExecuteCompilation reports for the insert.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// 修改方法
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_SDSNBA107012(UC_SB_SDSNBA107012Entity entity)
        {
            // Unlike insert, every column except [ZJ] is always written: a null or empty string
            // field, or a CZWDXH without a value, sets that column to DBNull. An entity loaded
            // through QueryUC_SB_SDSNBA107012ByGUID with one field changed keeps the other values.
            // An entity with only a few fields set clears all the rest.
            try
            {
                // Both branches for each field append the same SET fragment and differ only in the
                // parameter value, so the SET list is the same eighteen columns on every call.
                string sql = "update [UC_SB_SDSNBA107012] set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    // DBNull.Value is what sends SQL NULL through an ADO.NET parameter; the set
                    // branch above it would have sent the string itself.
                    parameters.Add(new OleDbParameter("@BBXMBM", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value));
                }
                // A CZWDXH without a value clears the column, while 0 is written as 0.
                if (entity.CZWDXH.HasValue)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.FGTJDZGLYZYSCCPQDDSRZE))
                {
                    sql += "[FGTJDZGLYZYSCCPQDDSRZE] = @FGTJDZGLYZYSCCPQDDSRZE,";
                    parameters.Add(new OleDbParameter("@FGTJDZGLYZYSCCPQDDSRZE", entity.FGTJDZGLYZYSCCPQDDSRZE));
                }
                else
                {
                    sql += "[FGTJDZGLYZYSCCPQDDSRZE] = @FGTJDZGLYZYSCCPQDDSRZE,";
                    parameters.Add(new OleDbParameter("@FGTJDZGLYZYSCCPQDDSRZE", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sql += "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SCDCPMC))
                {
                    sql += "[SCDCPMC] = @SCDCPMC,";
                    parameters.Add(new OleDbParameter("@SCDCPMC", entity.SCDCPMC));
                }
                else
                {
                    sql += "[SCDCPMC] = @SCDCPMC,";
                    parameters.Add(new OleDbParameter("@SCDCPMC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SYZYZGLYQYSDSYHMLLB))
                {
                    sql += "[SYZYZGLYQYSDSYHMLLB] = @SYZYZGLYQYSDSYHMLLB,";
                    parameters.Add(new OleDbParameter("@SYZYZGLYQYSDSYHMLLB", entity.SYZYZGLYQYSDSYHMLLB));
                }
                else
                {
                    sql += "[SYZYZGLYQYSDSYHMLLB] = @SYZYZGLYQYSDSYHMLLB,";
                    parameters.Add(new OleDbParameter("@SYZYZGLYQYSDSYHMLLB", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "[XM] = @XM,";
                    parameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    sql += "[XM] = @XM,";
                    parameters.Add(new OleDbParameter("@XM", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZGLYDZY))
                {
                    sql += "[ZGLYDZY] = @ZGLYDZY,";
                    parameters.Add(new OleDbParameter("@ZGLYDZY", entity.ZGLYDZY));
                }
                else
                {
                    sql += "[ZGLYDZY] = @ZGLYDZY,";
                    parameters.Add(new OleDbParameter("@ZGLYDZY", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZGLYDZYZSCCPCLDBL))
                {
                    sql += "[ZGLYDZYZSCCPCLDBL] = @ZGLYDZYZSCCPCLDBL,";
                    parameters.Add(new OleDbParameter("@ZGLYDZYZSCCPCLDBL", entity.ZGLYDZYZSCCPCLDBL));
                }
                else
                {
                    sql += "[ZGLYDZYZSCCPCLDBL] = @ZGLYDZYZSCCPCLDBL,";
                    parameters.Add(new OleDbParameter("@ZGLYDZYZSCCPCLDBL", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZGLYZYJJSR))
                {
                    sql += "[ZGLYZYJJSR] = @ZGLYZYJJSR,";
                    parameters.Add(new OleDbParameter("@ZGLYZYJJSR", entity.ZGLYZYJJSR));
                }
                else
                {
                    sql += "[ZGLYZYJJSR] = @ZGLYZYJJSR,";
                    parameters.Add(new OleDbParameter("@ZGLYZYJJSR", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZYZGLYQYSDSYHMLGDDBZ))
                {
                    sql += "[ZYZGLYQYSDSYHMLGDDBZ] = @ZYZGLYQYSDSYHMLGDDBZ,";
                    parameters.Add(new OleDbParameter("@ZYZGLYQYSDSYHMLGDDBZ", entity.ZYZGLYQYSDSYHMLGDDBZ));
                }
                else
                {
                    sql += "[ZYZGLYQYSDSYHMLGDDBZ] = @ZYZGLYQYSDSYHMLGDDBZ,";
                    parameters.Add(new OleDbParameter("@ZYZGLYQYSDSYHMLGDDBZ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZYZGLYRDZSBH))
                {
                    sql += "[ZYZGLYRDZSBH] = @ZYZGLYRDZSBH,";
                    parameters.Add(new OleDbParameter("@ZYZGLYRDZSBH", entity.ZYZGLYRDZSBH));
                }
                else
                {
                    sql += "[ZYZGLYRDZSBH] = @ZYZGLYRDZSBH,";
                    parameters.Add(new OleDbParameter("@ZYZGLYRDZSBH", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZYZGLYRDZSQDSJ))
                {
                    sql += "[ZYZGLYRDZSQDSJ] = @ZYZGLYRDZSQDSJ,";
                    parameters.Add(new OleDbParameter("@ZYZGLYRDZSQDSJ", entity.ZYZGLYRDZSQDSJ));
                }
                else
                {
                    sql += "[ZYZGLYRDZSQDSJ] = @ZYZGLYRDZSQDSJ,";
                    parameters.Add(new OleDbParameter("@ZYZGLYRDZSQDSJ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZYZGLYRDZSYXJ))
                {
                    sql += "[ZYZGLYRDZSYXJ] = @ZYZGLYRDZSYXJ,";
                    parameters.Add(new OleDbParameter("@ZYZGLYRDZSYXJ", entity.ZYZGLYRDZSYXJ));
                }
                else
                {
                    sql += "[ZYZGLYRDZSYXJ] = @ZYZGLYRDZSYXJ,";
                    parameters.Add(new OleDbParameter("@ZYZGLYRDZSYXJ", System.DBNull.Value));
                } 
                // Drops the comma after the last SET item before the WHERE clause is added.
                sql = sql.Substring(0, sql.Length - 1);
                // [ZJ] is the only filter, so only rows whose ZJ equals entity.ZJ change. @ZJ is
                // added last, matching its position as the final placeholder.
                sql += " where ZJ = @ZJ";
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // Returns ExecuteCompilation's integer unchanged.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// 删除方法
        /// </summary>
        /// <returns></returns>
        public int DeleteUC_SB_SDSNBA107012(string deleteGUID)
        {
            // Exact match on [ZJ]; when no row matches, the delete still runs and simply removes
            // nothing.
            try
            {
                string sql = "delete from [UC_SB_SDSNBA107012] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // Returns ExecuteCompilation's integer, the same way as the insert, update and
                // other delete methods.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Removes every row whose [CZWDBH] equals the given value exactly, so one call can delete
        /// many rows. This differs from the substring match on the same column in
        /// ScreenUC_SB_SDSNBA107012.
        /// </summary>
        public int DeleteUC_SB_SDSNBA107012ByCZWDBH(string CZWDBH)
        {
            try
            {
                string sql = "delete from [UC_SB_SDSNBA107012] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The only parameter, named after its placeholder, so name and position binding
                // agree.
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw (ex);
            }
        }
    }
}
