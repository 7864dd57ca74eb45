/*
 * Reads and writes rows of the UC_SB_SDSNBA105080 table through the inherited query and execute
 * helpers, passing OleDb parameters instead of splicing values into SQL text. The constructor
 * fills a column map that every read hands to ExecuteQuery. Three read paths exist: lookup by ZJ,
 * read all, and a filtered screen built from whichever entity fields are non-empty. Writes come as
 * an insert that names only non-empty fields, an update that rewrites every non-key column and
 * matches on ZJ, and deletes by ZJ or by CZWDBH. All three reads return null rather than an empty
 * list when nothing matches.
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
    /// One DAL instance holds its own column map. Each method builds its own command text and
    /// parameter list, so calls do not depend on each other or on call order.
    /// </summary>
    public class UC_SB_SDSNBA105080DAL : SDSNBBaseDAL
    {
		/// <summary>
		/// Filled once in the constructor and never changed afterwards. It is passed to every
		/// ExecuteQuery call in this class, but not to ExecuteCompilation.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();
		/// <summary>
		/// Registers the twenty table columns, each mapped to an identical name. A new column has
		/// to be added here and also to the screen, insert and update builders below, or it will be
		/// skipped on that path.
		/// </summary>
		public UC_SB_SDSNBA105080DAL()
		{
			
			// Dictionary.Add throws ArgumentException on a repeated key, so listing a column twice
			// would make the constructor fail.
			entityMap.Add("BBXMBM", "BBXMBM");
			
			entityMap.Add("BBXMMC", "BBXMMC");
			
			entityMap.Add("CZWDBH", "CZWDBH");
			
			entityMap.Add("CZWDXH", "CZWDXH");
			
			entityMap.Add("GXR", "GXR");
			
			entityMap.Add("GXSJ", "GXSJ");
			
			entityMap.Add("HC", "HC");
			
			entityMap.Add("NSTZ", "NSTZ");
			
			entityMap.Add("NSTZJE", "NSTZJE");
			
			entityMap.Add("SSJEBNJSSJE", "SSJEBNJSSJE");
			
			entityMap.Add("SSJEBNZJTXE", "SSJEBNZJTXE");
			
			entityMap.Add("SSJEGDZCJSSJE", "SSJEGDZCJSSJE");
			
			entityMap.Add("SSJELJZJTXE", "SSJELJZJTXE");
			
			entityMap.Add("SSJEZCJSJC", "SSJEZCJSJC");
			
			entityMap.Add("TZYY", "TZYY");
			
			entityMap.Add("XM", "XM");
			
			entityMap.Add("ZJ", "ZJ");
			
			entityMap.Add("ZZJEBNSJTXE", "ZZJEBNSJTXE");
			
			entityMap.Add("ZZJELJSJTXE", "ZZJELJSJTXE");
			
			entityMap.Add("ZZJEZCZZJE", "ZZJEZCZZJE");
			
		}

        /// <summary>
        /// 根据编号查询母子附表
        /// </summary>
        /// <param name="queryGUID">数据编号</param>
        /// <returns></returns>
        public UC_SB_SDSNBA105080Entity QueryUC_SB_SDSNBA105080ByGUID(string queryGUID)
        {
            // Any failure from parameter building or the base helper is caught and thrown again.
            // The caller sees the exception, never a partial result.
            try
            {
                // ZJ serves as the row key here. The same column is the match condition for update
                // and delete.
                string qryCmd = "select * from [UC_SB_SDSNBA105080] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // The parameter value is the raw queryGUID. No null or empty check happens before
                // the query runs.
                paraList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_SDSNBA105080Entity> list = base.ExecuteQuery<UC_SB_SDSNBA105080Entity>(qryCmd, paraList, CommandType.Text, entityMap);
                // If more than one row shares the ZJ value, only the first row returned by
                // ExecuteQuery is used and the others are dropped silently.
                if (list.Count > 0)
                {
                    return list[0];
                }
                else
                {
                    // Null means "no row", so callers must check for null before reading fields.
                    return null;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询母子附表
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_SDSNBA105080Entity> QueryUC_SB_SDSNBA105080All()
        {
            try
            {
                // No WHERE or ORDER BY clause, so rows come back in whatever order the provider
                // returns them.
                string qryCmd = "select * from [UC_SB_SDSNBA105080]";
                List<UC_SB_SDSNBA105080Entity> list = base.ExecuteQuery<UC_SB_SDSNBA105080Entity>(qryCmd, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list. Code that enumerates the result
                // without a null check will throw.
                if (list.Count > 0)
                {
                    return list;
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
        /// 筛选母子附表
        /// </summary>
        /// <param name="entity">筛选条件实体</param>
        /// <returns></returns>
        public List<UC_SB_SDSNBA105080Entity> ScreenUC_SB_SDSNBA105080(UC_SB_SDSNBA105080Entity entity)
        {
            try
            {
                // The parameter list grows in step with the text. Each placeholder appended below
                // adds its parameter in the same position, so text order and list order stay
                // aligned for providers that bind by position.
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // The constant-true "1=1" lets every optional condition start with " and", no
                // matter which filters come first. With no fields set the query returns every row.
                string qryCmd = "select * from [UC_SB_SDSNBA105080] where 1=1";
                // A string filter counts as unset when it is null or "". For those fields an empty
                // string in the entity never narrows the search.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Values are matched as substrings. For example, BBXMBM = "12" matches stored
                    // "A123" and "120". The wildcard is joined inside SQL, so the value itself is
                    // still a parameter.
                    qryCmd += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    paraList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    qryCmd += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    paraList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    qryCmd += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is nullable and tested with HasValue, so 0 is a real filter. CZWDXH = 0
                // adds "[CZWDXH] = @CZWDXH" with value 0 and matches exactly, not as a substring
                // like the string columns.
                if (entity.CZWDXH.HasValue)
                {
                    qryCmd += " and [CZWDXH] = @CZWDXH";
                    paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    qryCmd += " and [GXR] like '%'+@GXR+'%'";
                    paraList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    qryCmd += " and [GXSJ] like '%'+@GXSJ+'%'";
                    paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    qryCmd += " and [HC] like '%'+@HC+'%'";
                    paraList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.NSTZ))
                {
                    qryCmd += " and [NSTZ] like '%'+@NSTZ+'%'";
                    paraList.Add(new OleDbParameter("@NSTZ", entity.NSTZ));
                }
                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    qryCmd += " and [NSTZJE] like '%'+@NSTZJE+'%'";
                    paraList.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }
                if (!string.IsNullOrEmpty(entity.SSJEBNJSSJE))
                {
                    qryCmd += " and [SSJEBNJSSJE] like '%'+@SSJEBNJSSJE+'%'";
                    paraList.Add(new OleDbParameter("@SSJEBNJSSJE", entity.SSJEBNJSSJE));
                }
                if (!string.IsNullOrEmpty(entity.SSJEBNZJTXE))
                {
                    qryCmd += " and [SSJEBNZJTXE] like '%'+@SSJEBNZJTXE+'%'";
                    paraList.Add(new OleDbParameter("@SSJEBNZJTXE", entity.SSJEBNZJTXE));
                }
                if (!string.IsNullOrEmpty(entity.SSJEGDZCJSSJE))
                {
                    qryCmd += " and [SSJEGDZCJSSJE] like '%'+@SSJEGDZCJSSJE+'%'";
                    paraList.Add(new OleDbParameter("@SSJEGDZCJSSJE", entity.SSJEGDZCJSSJE));
                }
                if (!string.IsNullOrEmpty(entity.SSJELJZJTXE))
                {
                    qryCmd += " and [SSJELJZJTXE] like '%'+@SSJELJZJTXE+'%'";
                    paraList.Add(new OleDbParameter("@SSJELJZJTXE", entity.SSJELJZJTXE));
                }
                if (!string.IsNullOrEmpty(entity.SSJEZCJSJC))
                {
                    qryCmd += " and [SSJEZCJSJC] like '%'+@SSJEZCJSJC+'%'";
                    paraList.Add(new OleDbParameter("@SSJEZCJSJC", entity.SSJEZCJSJC));
                }
                if (!string.IsNullOrEmpty(entity.TZYY))
                {
                    qryCmd += " and [TZYY] like '%'+@TZYY+'%'";
                    paraList.Add(new OleDbParameter("@TZYY", entity.TZYY));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    qryCmd += " and [XM] like '%'+@XM+'%'";
                    paraList.Add(new OleDbParameter("@XM", entity.XM));
                }
                // ZJ is matched with LIKE here too. A partial key can therefore return several
                // rows, unlike the exact match in QueryUC_SB_SDSNBA105080ByGUID.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    qryCmd += " and [ZJ] like '%'+@ZJ+'%'";
                    paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZZJEBNSJTXE))
                {
                    qryCmd += " and [ZZJEBNSJTXE] like '%'+@ZZJEBNSJTXE+'%'";
                    paraList.Add(new OleDbParameter("@ZZJEBNSJTXE", entity.ZZJEBNSJTXE));
                }
                if (!string.IsNullOrEmpty(entity.ZZJELJSJTXE))
                {
                    qryCmd += " and [ZZJELJSJTXE] like '%'+@ZZJELJSJTXE+'%'";
                    paraList.Add(new OleDbParameter("@ZZJELJSJTXE", entity.ZZJELJSJTXE));
                }
                if (!string.IsNullOrEmpty(entity.ZZJEZCZZJE))
                {
                    qryCmd += " and [ZZJEZCZZJE] like '%'+@ZZJEZCZZJE+'%'";
                    paraList.Add(new OleDbParameter("@ZZJEZCZZJE", entity.ZZJEZCZZJE));
                }

                // Rows are ordered by CZWDXH after all filters have been appended. The ORDER BY
                // has to stay last in the built text.
                qryCmd += " order by [CZWDXH]";
                List<UC_SB_SDSNBA105080Entity> list = base.ExecuteQuery<UC_SB_SDSNBA105080Entity>(qryCmd, paraList, CommandType.Text, entityMap);
                // A filter that matches nothing returns null, like the other reads.
                if (list.Count > 0)
                {
                    return list;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Calling this method with a null entity fails at the first field access. That
                // NullReferenceException is caught and thrown again here.
                throw ex;
            }
        }
        /// <summary>
        /// 新增母子附表
        /// </summary>
        /// <param name="entity">母子附表实体</param>
        /// <returns></returns>
        public int InsertUC_SB_SDSNBA105080(UC_SB_SDSNBA105080Entity entity)
        {
            try
            {
                // The insert is built in two passes over the same fields in the same order: first
                // the column list, then the value placeholders. Both passes must use identical
                // conditions so each column lines up with its value.
                string exeCmd = "insert into [UC_SB_SDSNBA105080](";
                // Empty or null strings are left out of the column list entirely. The database
                // then applies whatever default or NULL the column has, instead of storing "".
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    exeCmd += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    exeCmd += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    exeCmd += "[CZWDBH],";
                }
                // A CZWDXH of 0 is inserted, because only a missing value is skipped.
                if (entity.CZWDXH.HasValue)
                {
                    exeCmd += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    exeCmd += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    exeCmd += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    exeCmd += "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.NSTZ))
                {
                    exeCmd += "[NSTZ],";
                }
                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    exeCmd += "[NSTZJE],";
                }
                if (!string.IsNullOrEmpty(entity.SSJEBNJSSJE))
                {
                    exeCmd += "[SSJEBNJSSJE],";
                }
                if (!string.IsNullOrEmpty(entity.SSJEBNZJTXE))
                {
                    exeCmd += "[SSJEBNZJTXE],";
                }
                if (!string.IsNullOrEmpty(entity.SSJEGDZCJSSJE))
                {
                    exeCmd += "[SSJEGDZCJSSJE],";
                }
                if (!string.IsNullOrEmpty(entity.SSJELJZJTXE))
                {
                    exeCmd += "[SSJELJZJTXE],";
                }
                if (!string.IsNullOrEmpty(entity.SSJEZCJSJC))
                {
                    exeCmd += "[SSJEZCJSJC],";
                }
                if (!string.IsNullOrEmpty(entity.TZYY))
                {
                    exeCmd += "[TZYY],";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    exeCmd += "[XM],";
                }
                // ZJ is inserted only when the caller supplies it. Nothing in this method
                // generates a key.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    exeCmd += "[ZJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZZJEBNSJTXE))
                {
                    exeCmd += "[ZZJEBNSJTXE],";
                }
                if (!string.IsNullOrEmpty(entity.ZZJELJSJTXE))
                {
                    exeCmd += "[ZZJELJSJTXE],";
                }
                if (!string.IsNullOrEmpty(entity.ZZJEZCZZJE))
                {
                    exeCmd += "[ZZJEZCZZJE],";
                }
                // Removes the trailing comma left by the last column added. Example: with only
                // BBXMBM and ZJ set, the text "insert into [UC_SB_SDSNBA105080]([BBXMBM],[ZJ],"
                // becomes "...([BBXMBM],[ZJ]" before ") values (" is appended.
                exeCmd = exeCmd.Substring(0, exeCmd.Length - 1);
                exeCmd += ") values (";
                // Parameters are created only in this second pass, in the same order as the
                // columns listed above.
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Placeholder names match the parameter names. Continuing the example, the
                    // values part grows to "@BBXMBM,@ZJ," before trimming.
                    exeCmd += "@BBXMBM,";
                    paraList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    exeCmd += "@BBXMMC,";
                    paraList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    exeCmd += "@CZWDBH,";
                    paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH.HasValue)
                {
                    exeCmd += "@CZWDXH,";
                    paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    exeCmd += "@GXR,";
                    paraList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    exeCmd += "@GXSJ,";
                    paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    exeCmd += "@HC,";
                    paraList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.NSTZ))
                {
                    exeCmd += "@NSTZ,";
                    paraList.Add(new OleDbParameter("@NSTZ", entity.NSTZ));
                }
                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    exeCmd += "@NSTZJE,";
                    paraList.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }
                if (!string.IsNullOrEmpty(entity.SSJEBNJSSJE))
                {
                    exeCmd += "@SSJEBNJSSJE,";
                    paraList.Add(new OleDbParameter("@SSJEBNJSSJE", entity.SSJEBNJSSJE));
                }
                if (!string.IsNullOrEmpty(entity.SSJEBNZJTXE))
                {
                    exeCmd += "@SSJEBNZJTXE,";
                    paraList.Add(new OleDbParameter("@SSJEBNZJTXE", entity.SSJEBNZJTXE));
                }
                if (!string.IsNullOrEmpty(entity.SSJEGDZCJSSJE))
                {
                    exeCmd += "@SSJEGDZCJSSJE,";
                    paraList.Add(new OleDbParameter("@SSJEGDZCJSSJE", entity.SSJEGDZCJSSJE));
                }
                if (!string.IsNullOrEmpty(entity.SSJELJZJTXE))
                {
                    exeCmd += "@SSJELJZJTXE,";
                    paraList.Add(new OleDbParameter("@SSJELJZJTXE", entity.SSJELJZJTXE));
                }
                if (!string.IsNullOrEmpty(entity.SSJEZCJSJC))
                {
                    exeCmd += "@SSJEZCJSJC,";
                    paraList.Add(new OleDbParameter("@SSJEZCJSJC", entity.SSJEZCJSJC));
                }
                if (!string.IsNullOrEmpty(entity.TZYY))
                {
                    exeCmd += "@TZYY,";
                    paraList.Add(new OleDbParameter("@TZYY", entity.TZYY));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    exeCmd += "@XM,";
                    paraList.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    exeCmd += "@ZJ,";
                    paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZZJEBNSJTXE))
                {
                    exeCmd += "@ZZJEBNSJTXE,";
                    paraList.Add(new OleDbParameter("@ZZJEBNSJTXE", entity.ZZJEBNSJTXE));
                }
                if (!string.IsNullOrEmpty(entity.ZZJELJSJTXE))
                {
                    exeCmd += "@ZZJELJSJTXE,";
                    paraList.Add(new OleDbParameter("@ZZJELJSJTXE", entity.ZZJELJSJTXE));
                }
                if (!string.IsNullOrEmpty(entity.ZZJEZCZZJE))
                {
                    exeCmd += "@ZZJEZCZZJE,";
                    paraList.Add(new OleDbParameter("@ZZJEZCZZJE", entity.ZZJEZCZZJE));
                }
                // Drops the final comma of the placeholder list, so the example ends as "values
                // (@BBXMBM,@ZJ)".
                exeCmd = exeCmd.Substring(0, exeCmd.Length - 1);
                exeCmd += ")";
                // The int produced by ExecuteCompilation is returned unchanged.
                return base.ExecuteCompilation(exeCmd, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 更新母子附表
        /// </summary>
        /// <param name="entity">母子附表实体</param>
        /// <returns></returns>
        public int UpdateUC_SB_SDSNBA105080(UC_SB_SDSNBA105080Entity entity)
        {
            try
            {
                // Unlike the insert, the update always sets every column except ZJ. A field left
                // empty in the entity clears the stored value instead of keeping it.
                string exeCmd = "update [UC_SB_SDSNBA105080] set ";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // Each field adds the same SET fragment on both branches. Only the parameter value
                // differs, so the SET list always has the same 19 assignments in a fixed order.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    exeCmd += "[BBXMBM] = @BBXMBM,";
                    paraList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
				    // A null or empty string is written as DBNull, so an update can never store ""
				    // in these columns. It stores NULL instead.
				    exeCmd += "[BBXMBM] = @BBXMBM,";
				    paraList.Add(new OleDbParameter("@BBXMBM", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    exeCmd += "[BBXMMC] = @BBXMMC,";
                    paraList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
				    exeCmd += "[BBXMMC] = @BBXMMC,";
				    paraList.Add(new OleDbParameter("@BBXMMC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    exeCmd += "[CZWDBH] = @CZWDBH,";
                    paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
				    exeCmd += "[CZWDBH] = @CZWDBH,";
				    paraList.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value));
                }
                // A CZWDXH of 0 is written as 0. Only a missing value becomes DBNull.
                if (entity.CZWDXH.HasValue)
                {
                    exeCmd += "[CZWDXH] = @CZWDXH,";
                    paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
				    // A missing CZWDXH clears the stored sequence value. Rows updated this way
				    // then sort by a NULL CZWDXH in the screen query.
				    exeCmd += "[CZWDXH] = @CZWDXH,";
				    paraList.Add(new OleDbParameter("@CZWDXH", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    exeCmd += "[GXR] = @GXR,";
                    paraList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
				    exeCmd += "[GXR] = @GXR,";
				    paraList.Add(new OleDbParameter("@GXR", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    exeCmd += "[GXSJ] = @GXSJ,";
                    paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
				    exeCmd += "[GXSJ] = @GXSJ,";
				    paraList.Add(new OleDbParameter("@GXSJ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    exeCmd += "[HC] = @HC,";
                    paraList.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
				    exeCmd += "[HC] = @HC,";
				    paraList.Add(new OleDbParameter("@HC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NSTZ))
                {
                    exeCmd += "[NSTZ] = @NSTZ,";
                    paraList.Add(new OleDbParameter("@NSTZ", entity.NSTZ));
                }
                else
                {
				    exeCmd += "[NSTZ] = @NSTZ,";
				    paraList.Add(new OleDbParameter("@NSTZ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    exeCmd += "[NSTZJE] = @NSTZJE,";
                    paraList.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }
                else
                {
				    exeCmd += "[NSTZJE] = @NSTZJE,";
				    paraList.Add(new OleDbParameter("@NSTZJE", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SSJEBNJSSJE))
                {
                    exeCmd += "[SSJEBNJSSJE] = @SSJEBNJSSJE,";
                    paraList.Add(new OleDbParameter("@SSJEBNJSSJE", entity.SSJEBNJSSJE));
                }
                else
                {
				    exeCmd += "[SSJEBNJSSJE] = @SSJEBNJSSJE,";
				    paraList.Add(new OleDbParameter("@SSJEBNJSSJE", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SSJEBNZJTXE))
                {
                    exeCmd += "[SSJEBNZJTXE] = @SSJEBNZJTXE,";
                    paraList.Add(new OleDbParameter("@SSJEBNZJTXE", entity.SSJEBNZJTXE));
                }
                else
                {
				    exeCmd += "[SSJEBNZJTXE] = @SSJEBNZJTXE,";
				    paraList.Add(new OleDbParameter("@SSJEBNZJTXE", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SSJEGDZCJSSJE))
                {
                    exeCmd += "[SSJEGDZCJSSJE] = @SSJEGDZCJSSJE,";
                    paraList.Add(new OleDbParameter("@SSJEGDZCJSSJE", entity.SSJEGDZCJSSJE));
                }
                else
                {
				    exeCmd += "[SSJEGDZCJSSJE] = @SSJEGDZCJSSJE,";
				    paraList.Add(new OleDbParameter("@SSJEGDZCJSSJE", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SSJELJZJTXE))
                {
                    exeCmd += "[SSJELJZJTXE] = @SSJELJZJTXE,";
                    paraList.Add(new OleDbParameter("@SSJELJZJTXE", entity.SSJELJZJTXE));
                }
                else
                {
				    exeCmd += "[SSJELJZJTXE] = @SSJELJZJTXE,";
				    paraList.Add(new OleDbParameter("@SSJELJZJTXE", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SSJEZCJSJC))
                {
                    exeCmd += "[SSJEZCJSJC] = @SSJEZCJSJC,";
                    paraList.Add(new OleDbParameter("@SSJEZCJSJC", entity.SSJEZCJSJC));
                }
                else
                {
				    exeCmd += "[SSJEZCJSJC] = @SSJEZCJSJC,";
				    paraList.Add(new OleDbParameter("@SSJEZCJSJC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.TZYY))
                {
                    exeCmd += "[TZYY] = @TZYY,";
                    paraList.Add(new OleDbParameter("@TZYY", entity.TZYY));
                }
                else
                {
				    exeCmd += "[TZYY] = @TZYY,";
				    paraList.Add(new OleDbParameter("@TZYY", System.DBNull.Value));
                }
                // ZJ is left out of the SET list because it identifies the row being changed.
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    exeCmd += "[XM] = @XM,";
                    paraList.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
				    exeCmd += "[XM] = @XM,";
				    paraList.Add(new OleDbParameter("@XM", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZZJEBNSJTXE))
                {
                    exeCmd += "[ZZJEBNSJTXE] = @ZZJEBNSJTXE,";
                    paraList.Add(new OleDbParameter("@ZZJEBNSJTXE", entity.ZZJEBNSJTXE));
                }
                else
                {
				    exeCmd += "[ZZJEBNSJTXE] = @ZZJEBNSJTXE,";
				    paraList.Add(new OleDbParameter("@ZZJEBNSJTXE", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZZJELJSJTXE))
                {
                    exeCmd += "[ZZJELJSJTXE] = @ZZJELJSJTXE,";
                    paraList.Add(new OleDbParameter("@ZZJELJSJTXE", entity.ZZJELJSJTXE));
                }
                else
                {
				    exeCmd += "[ZZJELJSJTXE] = @ZZJELJSJTXE,";
				    paraList.Add(new OleDbParameter("@ZZJELJSJTXE", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZZJEZCZZJE))
                {
                    exeCmd += "[ZZJEZCZZJE] = @ZZJEZCZZJE,";
                    paraList.Add(new OleDbParameter("@ZZJEZCZZJE", entity.ZZJEZCZZJE));
                }
                else
                {
				    exeCmd += "[ZZJEZCZZJE] = @ZZJEZCZZJE,";
				    paraList.Add(new OleDbParameter("@ZZJEZCZZJE", System.DBNull.Value));
                }
                // Trims the comma after the last assignment. At least one assignment is always
                // present, so the text before it is never cut.
                exeCmd = exeCmd.Substring(0, exeCmd.Length - 1);
                // The WHERE clause is appended after all SET fragments. This keeps @ZJ as the last
                // placeholder in the text.
                exeCmd += " where ZJ = @ZJ";
				// The key parameter is added last, matching its position at the end of the
				// command. Moving this line above the SET parameters would break that pairing.
				paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                // If no row has the given ZJ, the update still runs and changes nothing. No error
                // is raised in this method.
                return base.ExecuteCompilation(exeCmd, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除母子附表
        /// </summary>
        /// <param name="deleteGUID">母子附表编号</param>
        /// <returns></returns>
        public int DeleteUC_SB_SDSNBA105080(string deleteGUID)
        {
            try
            {
                // Deletes only rows whose ZJ equals deleteGUID exactly. Unlike the screen query,
                // no LIKE matching is used.
                string exeCmd = "delete from [UC_SB_SDSNBA105080] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // The result comes straight from ExecuteCompilation. This method does not check
                // whether any row was removed.
                return base.ExecuteCompilation(exeCmd, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过CZWDBH批量删除子表
        /// </summary>
        /// <param name="CZWDBH">母子附表编号</param>
        /// <returns></returns>
        public int DeleteUC_SB_SDSNBA105080ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row that shares the given CZWDBH value, so one call can delete
                // many rows. The match is exact, not a substring.
                string exeCmd = "delete from [UC_SB_SDSNBA105080] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                // The int from ExecuteCompilation is returned as is. A value that matches no rows
                // still executes without an exception from this method.
                return base.ExecuteCompilation(exeCmd, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
