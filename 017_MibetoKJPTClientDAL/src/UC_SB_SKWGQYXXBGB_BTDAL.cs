/*
 * Reads and writes rows of the [UC_SB_SKWGQYXXBGB_BT] table through OLE DB. It turns entity
 * objects into parameterised SQL text and hands that text to the ExecuteQuery and
 * ExecuteCompilation methods inherited from BaseDAL. The constructor fills a field-to-column
 * dictionary that every read passes along with its SQL, while the writes send only SQL text and
 * parameters. Rows are keyed by the ZJ column: lookup, update and delete all match on it, and
 * insert includes it only when it is set. Each statement is assembled by appending one fragment
 * per entity field it handles and adding the matching parameter in the same order, so the text and
 * the parameter list stay aligned by position. Reads return null rather than an empty list when
 * nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 邮寄申报_收款外国企业信息报告表_表头表-DAL(数据访问层)
    /// </summary>
    public class UC_SB_SKWGQYXXBGB_BTDAL:BaseDAL
    {
        //数据对象到数据库字段的映射
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills entityMap with one entry per table column, each key equal to its value, so
        /// property and column names must match exactly. Dictionary.Add throws ArgumentException on
        /// a repeated key, so listing a column twice fails as soon as the object is constructed. A
        /// new column needs an entry here and also a branch in each statement builder below,
        /// because those builders never read this map.
        /// </summary>
        public UC_SB_SKWGQYXXBGB_BTDAL()
        {
			entityMap.Add("BGRNSRSBH", "BGRNSRSBH");
			entityMap.Add("BGRQYMC", "BGRQYMC");
			entityMap.Add("BZ", "BZ");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			// F_SQZB_ZJ and ZJ are separate columns. ZJ is the key matched by lookup, update and
			// delete, while F_SQZB_ZJ is filtered, inserted and updated like any other field.
			entityMap.Add("F_SQZB_ZJ", "F_SQZB_ZJ");
			entityMap.Add("GXR", "GXR");
			entityMap.Add("GXSJ", "GXSJ");
			entityMap.Add("LWQKFDSGJ", "LWQKFDSGJ");
			entityMap.Add("LWQKNDLRSFBGY", "LWQKNDLRSFBGY");
			entityMap.Add("LWQKSJSF", "LWQKSJSF");
			entityMap.Add("LWSKWGQYHDSD", "LWSKWGQYHDSD");
			entityMap.Add("SKRCLSJ", "SKRCLSJ");
			entityMap.Add("SKRFDDBR", "SKRFDDBR");
			entityMap.Add("SKRJZBWHB", "SKRJZBWHB");
			entityMap.Add("SKRNSNDQ", "SKRNSNDQ");
			entityMap.Add("SKRNSNDZ", "SKRNSNDZ");
			entityMap.Add("SKRNSRSBH", "SKRNSRSBH");
			entityMap.Add("SKRQYMC", "SKRQYMC");
			entityMap.Add("SKRZCDZ", "SKRZCDZ");
			entityMap.Add("SKRZHRMBHLXY", "SKRZHRMBHLXY");
			entityMap.Add("SKRZYYWFW", "SKRZYYWFW");
			entityMap.Add("SKWGQYGCTJ", "SKWGQYGCTJ");
			entityMap.Add("TBZT", "TBZT");
			entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 查询邮寄申报_收款外国企业信息报告表_表头表
        /// </summary>
        /// <param name="queryGUID">查询的GUID</param>
        /// <returns>查询结果实体</returns>
        public UC_SB_SKWGQYXXBGB_BTEntity QueryUC_SB_SKWGQYXXBGB_BTByGUID(string queryGUID)
        {
            // Any exception raised while building or running the query reaches the caller; the
            // catch block handles nothing itself.
            try
            {
                // The key is compared with '=', not LIKE, so only an exact ZJ value finds a row;
                // partial keys return null.
                string sqlQuery = "select * from [UC_SB_SKWGQYXXBGB_BT] where [ZJ] = @QueryGUID";
                List<OleDbParameter> values = new List<OleDbParameter>();
                // OleDb binds parameters by position rather than by name, so this single value
                // fills the single placeholder whatever its name is.
                values.Add(new OleDbParameter("@QueryGUID", queryGUID));

                // entityMap travels with the SQL to the base query method, as it does for every
                // read in this class.
                List<UC_SB_SKWGQYXXBGB_BTEntity> result = ExecuteQuery<UC_SB_SKWGQYXXBGB_BTEntity>(sqlQuery, values, CommandType.Text, entityMap);
                // The result is a list even though the key is matched exactly. If more than one
                // row shares a ZJ value, the first row in the returned list is used and the rest
                // are dropped.
                if (result.Count > 0)
                {
                    return result[0];
                }
                // A key with no row yields null, so callers must check for null before reading the
                // entity.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有邮寄申报_收款外国企业信息报告表_表头表
        /// </summary>
        /// <returns>查询结果实体列表</returns>
        public List<UC_SB_SKWGQYXXBGB_BTEntity> QueryUC_SB_SKWGQYXXBGB_BTAll()
        {
            // Loads the whole table in one query, with no filter and no parameters.
            try
            {
                // No ORDER BY is given, so the list comes back in whatever order the database
                // returns rows.
                string sqlQuery = "select * from [UC_SB_SKWGQYXXBGB_BT]";
                List<UC_SB_SKWGQYXXBGB_BTEntity> result = ExecuteQuery<UC_SB_SKWGQYXXBGB_BTEntity>(sqlQuery, CommandType.Text, entityMap);
                if (result.Count > 0)
                {
                    return result;
                }
                // An empty table gives null rather than an empty list, so a caller that loops over
                // the result must check for null first.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选数据
        /// </summary>
        /// <param name="entity">筛选条件实体</param>
        /// <returns>查询结果实体列表</returns>
        public List<UC_SB_SKWGQYXXBGB_BTEntity> ScreenUC_SB_SKWGQYXXBGB_BT(UC_SB_SKWGQYXXBGB_BTEntity entity)
        {
            // Builds a filter query from the fields of entity that are filled in, used here as a
            // search template rather than as a row.
            try
            {
                List<OleDbParameter> values = new List<OleDbParameter>();
                // The constant 1=1 lets every optional condition start with ' and', whether or not
                // an earlier condition was added. If no field is set, no condition is added and
                // the statement returns the whole table.
                string sqlQuery = "select * from [UC_SB_SKWGQYXXBGB_BT] where 1=1";
                // Only non-empty strings add a condition, so an empty string means no condition
                // rather than matching empty values. The entity itself must not be null, because
                // its properties are read straight away and would throw NullReferenceException.
                if (!string.IsNullOrEmpty(entity.BGRNSRSBH))
                {
                    // Wrapping the parameter in '%' on both sides gives a contains match. For
                    // example, BGRNSRSBH '123' selects stored values '9123' and '1234'. A '%' or
                    // '_' inside the user's value also acts as a LIKE wildcard.
                    sqlQuery += " and [BGRNSRSBH] like '%'+@BGRNSRSBH+'%'";
                    // Each parameter is added right after its placeholder is appended. This keeps
                    // the list order equal to the placeholder order, which OleDb's positional
                    // binding depends on.
                    values.Add(new OleDbParameter("@BGRNSRSBH", entity.BGRNSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.BGRQYMC))
                {
                    sqlQuery += " and [BGRQYMC] like '%'+@BGRQYMC+'%'";
                    values.Add(new OleDbParameter("@BGRQYMC", entity.BGRQYMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlQuery += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    values.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested for null instead of emptiness and compared with '=', so it is
                // an exact match, unlike the string fields around it.
                if (entity.CZWDXH != null)
                {
                    sqlQuery += " and [CZWDXH] = @CZWDXH";
                    values.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    sqlQuery += " and [F_SQZB_ZJ] like '%'+@F_SQZB_ZJ+'%'";
                    values.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlQuery += " and [GXR] like '%'+@GXR+'%'";
                    values.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                // GXSJ is also matched as text with LIKE, so any fragment of the stored text, such
                // as part of a value, selects rows.
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sqlQuery += " and [GXSJ] like '%'+@GXSJ+'%'";
                    values.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.LWQKFDSGJ))
                {
                    sqlQuery += " and [LWQKFDSGJ] like '%'+@LWQKFDSGJ+'%'";
                    values.Add(new OleDbParameter("@LWQKFDSGJ", entity.LWQKFDSGJ));
                }
                if (!string.IsNullOrEmpty(entity.LWQKNDLRSFBGY))
                {
                    sqlQuery += " and [LWQKNDLRSFBGY] like '%'+@LWQKNDLRSFBGY+'%'";
                    values.Add(new OleDbParameter("@LWQKNDLRSFBGY", entity.LWQKNDLRSFBGY));
                }
                if (!string.IsNullOrEmpty(entity.LWQKSJSF))
                {
                    sqlQuery += " and [LWQKSJSF] like '%'+@LWQKSJSF+'%'";
                    values.Add(new OleDbParameter("@LWQKSJSF", entity.LWQKSJSF));
                }
                if (!string.IsNullOrEmpty(entity.SKRCLSJ))
                {
                    sqlQuery += " and [SKRCLSJ] like '%'+@SKRCLSJ+'%'";
                    values.Add(new OleDbParameter("@SKRCLSJ", entity.SKRCLSJ));
                }
                if (!string.IsNullOrEmpty(entity.SKRFDDBR))
                {
                    sqlQuery += " and [SKRFDDBR] like '%'+@SKRFDDBR+'%'";
                    values.Add(new OleDbParameter("@SKRFDDBR", entity.SKRFDDBR));
                }
                if (!string.IsNullOrEmpty(entity.SKRJZBWHB))
                {
                    sqlQuery += " and [SKRJZBWHB] like '%'+@SKRJZBWHB+'%'";
                    values.Add(new OleDbParameter("@SKRJZBWHB", entity.SKRJZBWHB));
                }
                if (!string.IsNullOrEmpty(entity.SKRNSRSBH))
                {
                    sqlQuery += " and [SKRNSRSBH] like '%'+@SKRNSRSBH+'%'";
                    values.Add(new OleDbParameter("@SKRNSRSBH", entity.SKRNSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.SKRQYMC))
                {
                    sqlQuery += " and [SKRQYMC] like '%'+@SKRQYMC+'%'";
                    values.Add(new OleDbParameter("@SKRQYMC", entity.SKRQYMC));
                }
                if (!string.IsNullOrEmpty(entity.SKRZCDZ))
                {
                    sqlQuery += " and [SKRZCDZ] like '%'+@SKRZCDZ+'%'";
                    values.Add(new OleDbParameter("@SKRZCDZ", entity.SKRZCDZ));
                }
                if (!string.IsNullOrEmpty(entity.SKRZHRMBHLXY))
                {
                    sqlQuery += " and [SKRZHRMBHLXY] like '%'+@SKRZHRMBHLXY+'%'";
                    values.Add(new OleDbParameter("@SKRZHRMBHLXY", entity.SKRZHRMBHLXY));
                }
                if (!string.IsNullOrEmpty(entity.SKRZYYWFW))
                {
                    sqlQuery += " and [SKRZYYWFW] like '%'+@SKRZYYWFW+'%'";
                    values.Add(new OleDbParameter("@SKRZYYWFW", entity.SKRZYYWFW));
                }
                if (!string.IsNullOrEmpty(entity.SKWGQYGCTJ))
                {
                    sqlQuery += " and [SKWGQYGCTJ] like '%'+@SKWGQYGCTJ+'%'";
                    values.Add(new OleDbParameter("@SKWGQYGCTJ", entity.SKWGQYGCTJ));
                }
                // ZJ is matched by substring here, unlike the exact match used in the lookup,
                // update and delete methods.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlQuery += " and [ZJ] like '%'+@ZJ+'%'";
                    values.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // BZ, LWSKWGQYHDSD, SKRNSNDQ and SKRNSNDZ have no branch in this method, so values
                // in those fields of the filter entity have no effect on the result.
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    sqlQuery += " and [TBZT] like '%'+@TBZT+'%'";
                    values.Add(new OleDbParameter("@TBZT", entity.TBZT));
                }
                // All conditions are joined with 'and', so a row must meet every one. For example,
                // with BGRQYMC 'A' and TBZT '1' set, the text ends "where 1=1 and [BGRQYMC] like
                // '%'+@BGRQYMC+'%' and [TBZT] like '%'+@TBZT+'%'" and the parameters are A then 1.
                List<UC_SB_SKWGQYXXBGB_BTEntity> result = ExecuteQuery<UC_SB_SKWGQYXXBGB_BTEntity>(sqlQuery, values, CommandType.Text, entityMap);
                if (result.Count > 0)
                {
                    return result;
                }
                // No matching rows gives null, not an empty list, the same as the other reads.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入邮寄申报_收款外国企业信息报告表_表头表
        /// </summary>
        /// <param name="entity">操作实体</param>
        /// <returns>受影响的行数</returns>
        public int InsertUC_SB_SKWGQYXXBGB_BT(UC_SB_SKWGQYXXBGB_BTEntity entity)
        {
            // Builds the insert in two passes over the same fields in the same order: first the
            // column list, then the placeholder list with its parameters. Both passes must test
            // identical conditions in identical order. Otherwise the number of columns and values
            // differs, or a value lands in the wrong column.
            try
            {
                string sqlQuery = "insert into [UC_SB_SKWGQYXXBGB_BT](";
				// A field that is null or empty is left out of the column list entirely, so this
				// statement supplies no value for that column.
				if (!string.IsNullOrEmpty(entity.BGRNSRSBH))
                {
                    sqlQuery += "[BGRNSRSBH],";
                }
				if (!string.IsNullOrEmpty(entity.BGRQYMC))
                {
                    sqlQuery += "[BGRQYMC],";
                }
				if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sqlQuery += "[BZ],";
                }
				if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlQuery += "[CZWDBH],";
                }
				// CZWDXH is checked for null instead of IsNullOrEmpty, here and in the matching
				// branch of the values pass.
				if (entity.CZWDXH != null)
                {
                    sqlQuery += "[CZWDXH],";
                }
				if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    sqlQuery += "[F_SQZB_ZJ],";
                }
				if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlQuery += "[GXR],";
                }
				if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sqlQuery += "[GXSJ],";
                }
				if (!string.IsNullOrEmpty(entity.LWQKFDSGJ))
                {
                    sqlQuery += "[LWQKFDSGJ],";
                }
				if (!string.IsNullOrEmpty(entity.LWQKNDLRSFBGY))
                {
                    sqlQuery += "[LWQKNDLRSFBGY],";
                }
				if (!string.IsNullOrEmpty(entity.LWQKSJSF))
                {
                    sqlQuery += "[LWQKSJSF],";
                }
				if (!string.IsNullOrEmpty(entity.LWSKWGQYHDSD))
                {
                    sqlQuery += "[LWSKWGQYHDSD],";
                }
				if (!string.IsNullOrEmpty(entity.SKRCLSJ))
                {
                    sqlQuery += "[SKRCLSJ],";
                }
				if (!string.IsNullOrEmpty(entity.SKRFDDBR))
                {
                    sqlQuery += "[SKRFDDBR],";
                }
				if (!string.IsNullOrEmpty(entity.SKRJZBWHB))
                {
                    sqlQuery += "[SKRJZBWHB],";
                }
				if (!string.IsNullOrEmpty(entity.SKRNSNDQ))
                {
                    sqlQuery += "[SKRNSNDQ],";
                }
				if (!string.IsNullOrEmpty(entity.SKRNSNDZ))
                {
                    sqlQuery += "[SKRNSNDZ],";
                }
				if (!string.IsNullOrEmpty(entity.SKRNSRSBH))
                {
                    sqlQuery += "[SKRNSRSBH],";
                }
				if (!string.IsNullOrEmpty(entity.SKRQYMC))
                {
                    sqlQuery += "[SKRQYMC],";
                }
				if (!string.IsNullOrEmpty(entity.SKRZCDZ))
                {
                    sqlQuery += "[SKRZCDZ],";
                }
				if (!string.IsNullOrEmpty(entity.SKRZHRMBHLXY))
                {
                    sqlQuery += "[SKRZHRMBHLXY],";
                }
				if (!string.IsNullOrEmpty(entity.SKRZYYWFW))
                {
                    sqlQuery += "[SKRZYYWFW],";
                }
				if (!string.IsNullOrEmpty(entity.SKWGQYGCTJ))
                {
                    sqlQuery += "[SKWGQYGCTJ],";
                }
				if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    sqlQuery += "[TBZT],";
                }
				// ZJ is inserted only when the entity carries it; this method creates no key value
				// of its own.
				if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlQuery += "[ZJ],";
                }
                // Removes the trailing comma after the last column name. At least one field must
                // be set, because with none the last character at this point is the opening
                // parenthesis rather than a comma.
                sqlQuery = sqlQuery.Substring(0, sqlQuery.Length - 1);
                sqlQuery += ") values (";
                // The parameter list starts only in the second pass, because column names are
                // plain text and need no parameters.
                List<OleDbParameter> values = new List<OleDbParameter>();
                // Worked example: with only BGRQYMC 'A' and ZJ 'k' set, the first pass ends as
                // "([BGRQYMC],[ZJ]" after trimming. This pass adds "@BGRQYMC,@ZJ,", and the final
                // text is "insert into [UC_SB_SKWGQYXXBGB_BT]([BGRQYMC],[ZJ]) values
                // (@BGRQYMC,@ZJ)" with parameters A then k.
                if (!string.IsNullOrEmpty(entity.BGRNSRSBH))
                {
                    sqlQuery += "@BGRNSRSBH,";
                    values.Add(new OleDbParameter("@BGRNSRSBH", entity.BGRNSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.BGRQYMC))
                {
                    sqlQuery += "@BGRQYMC,";
                    values.Add(new OleDbParameter("@BGRQYMC", entity.BGRQYMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sqlQuery += "@BZ,";
                    values.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlQuery += "@CZWDBH,";
                    values.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sqlQuery += "@CZWDXH,";
                    // The CZWDXH value goes into the parameter exactly as the entity holds it; no
                    // conversion happens here.
                    values.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    sqlQuery += "@F_SQZB_ZJ,";
                    values.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlQuery += "@GXR,";
                    values.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sqlQuery += "@GXSJ,";
                    values.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.LWQKFDSGJ))
                {
                    sqlQuery += "@LWQKFDSGJ,";
                    values.Add(new OleDbParameter("@LWQKFDSGJ", entity.LWQKFDSGJ));
                }
                if (!string.IsNullOrEmpty(entity.LWQKNDLRSFBGY))
                {
                    sqlQuery += "@LWQKNDLRSFBGY,";
                    values.Add(new OleDbParameter("@LWQKNDLRSFBGY", entity.LWQKNDLRSFBGY));
                }
                if (!string.IsNullOrEmpty(entity.LWQKSJSF))
                {
                    sqlQuery += "@LWQKSJSF,";
                    values.Add(new OleDbParameter("@LWQKSJSF", entity.LWQKSJSF));
                }
                if (!string.IsNullOrEmpty(entity.LWSKWGQYHDSD))
                {
                    sqlQuery += "@LWSKWGQYHDSD,";
                    values.Add(new OleDbParameter("@LWSKWGQYHDSD", entity.LWSKWGQYHDSD));
                }
                if (!string.IsNullOrEmpty(entity.SKRCLSJ))
                {
                    sqlQuery += "@SKRCLSJ,";
                    values.Add(new OleDbParameter("@SKRCLSJ", entity.SKRCLSJ));
                }
                if (!string.IsNullOrEmpty(entity.SKRFDDBR))
                {
                    sqlQuery += "@SKRFDDBR,";
                    values.Add(new OleDbParameter("@SKRFDDBR", entity.SKRFDDBR));
                }
                if (!string.IsNullOrEmpty(entity.SKRJZBWHB))
                {
                    sqlQuery += "@SKRJZBWHB,";
                    values.Add(new OleDbParameter("@SKRJZBWHB", entity.SKRJZBWHB));
                }
                if (!string.IsNullOrEmpty(entity.SKRNSNDQ))
                {
                    sqlQuery += "@SKRNSNDQ,";
                    values.Add(new OleDbParameter("@SKRNSNDQ", entity.SKRNSNDQ));
                }
                if (!string.IsNullOrEmpty(entity.SKRNSNDZ))
                {
                    sqlQuery += "@SKRNSNDZ,";
                    values.Add(new OleDbParameter("@SKRNSNDZ", entity.SKRNSNDZ));
                }
                if (!string.IsNullOrEmpty(entity.SKRNSRSBH))
                {
                    sqlQuery += "@SKRNSRSBH,";
                    values.Add(new OleDbParameter("@SKRNSRSBH", entity.SKRNSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.SKRQYMC))
                {
                    sqlQuery += "@SKRQYMC,";
                    values.Add(new OleDbParameter("@SKRQYMC", entity.SKRQYMC));
                }
                if (!string.IsNullOrEmpty(entity.SKRZCDZ))
                {
                    sqlQuery += "@SKRZCDZ,";
                    values.Add(new OleDbParameter("@SKRZCDZ", entity.SKRZCDZ));
                }
                if (!string.IsNullOrEmpty(entity.SKRZHRMBHLXY))
                {
                    sqlQuery += "@SKRZHRMBHLXY,";
                    values.Add(new OleDbParameter("@SKRZHRMBHLXY", entity.SKRZHRMBHLXY));
                }
                if (!string.IsNullOrEmpty(entity.SKRZYYWFW))
                {
                    sqlQuery += "@SKRZYYWFW,";
                    values.Add(new OleDbParameter("@SKRZYYWFW", entity.SKRZYYWFW));
                }
                if (!string.IsNullOrEmpty(entity.SKWGQYGCTJ))
                {
                    sqlQuery += "@SKWGQYGCTJ,";
                    values.Add(new OleDbParameter("@SKWGQYGCTJ", entity.SKWGQYGCTJ));
                }
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    sqlQuery += "@TBZT,";
                    values.Add(new OleDbParameter("@TBZT", entity.TBZT));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlQuery += "@ZJ,";
                    values.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                 // Trims the comma after the last placeholder before the values list is closed;
                 // the same rule that at least one field is set applies here.
                 sqlQuery = sqlQuery.Substring(0, sqlQuery.Length - 1);
                sqlQuery += ")";
                // Returns whatever ExecuteCompilation returns for this statement, without checking
                // it.
                return ExecuteCompilation(sqlQuery, values, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// 更新邮寄申报_收款外国企业信息报告表_表头表
        /// </summary>
        /// <param name="entity">操作实体</param>
        /// <returns>受影响的行数</returns>
        public int UpdateUC_SB_SKWGQYXXBGB_BT(UC_SB_SKWGQYXXBGB_BTEntity entity)
        {
            // Writes the entity's values into the row whose ZJ equals entity.ZJ.
            try
            {
                // Unlike insert, every non-key column is written on each update. A set field
                // supplies its value, and a null or empty field supplies DBNull.Value, which sets
                // the column to NULL. Callers must pass a fully loaded entity, because a partly
                // filled one clears every column it leaves empty.
                string sqlQuery = "update [UC_SB_SKWGQYXXBGB_BT] set ";
                List<OleDbParameter> values = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BGRNSRSBH))
                {
                    sqlQuery += "[BGRNSRSBH] = @BGRNSRSBH,";
                    values.Add(new OleDbParameter("@BGRNSRSBH", entity.BGRNSRSBH));
                }
                else
                {
                    // The placeholder is appended in both branches, so the text is the same for
                    // every call; only the bound value changes.
                    sqlQuery += "[BGRNSRSBH] = @BGRNSRSBH,";
                    // An empty string is stored as NULL, not as an empty string, so reading the
                    // row back gives a database NULL for this column.
                    values.Add(new OleDbParameter("@BGRNSRSBH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BGRQYMC))
                {
                    sqlQuery += "[BGRQYMC] = @BGRQYMC,";
                    values.Add(new OleDbParameter("@BGRQYMC", entity.BGRQYMC));
                }
                else
                {
                    sqlQuery += "[BGRQYMC] = @BGRQYMC,";
                    values.Add(new OleDbParameter("@BGRQYMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sqlQuery += "[BZ] = @BZ,";
                    values.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    sqlQuery += "[BZ] = @BZ,";
                    values.Add(new OleDbParameter("@BZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlQuery += "[CZWDBH] = @CZWDBH,";
                    values.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sqlQuery += "[CZWDBH] = @CZWDBH,";
                    values.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // A null CZWDXH also becomes DBNull.Value, so the column is cleared rather than
                // left unchanged.
                if (entity.CZWDXH != null)
                {
                    sqlQuery += "[CZWDXH] = @CZWDXH,";
                    values.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sqlQuery += "[CZWDXH] = @CZWDXH,";
                    values.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    sqlQuery += "[F_SQZB_ZJ] = @F_SQZB_ZJ,";
                    values.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }
                else
                {
                    sqlQuery += "[F_SQZB_ZJ] = @F_SQZB_ZJ,";
                    values.Add(new OleDbParameter("@F_SQZB_ZJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlQuery += "[GXR] = @GXR,";
                    values.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sqlQuery += "[GXR] = @GXR,";
                    values.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sqlQuery += "[GXSJ] = @GXSJ,";
                    values.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sqlQuery += "[GXSJ] = @GXSJ,";
                    values.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LWQKFDSGJ))
                {
                    sqlQuery += "[LWQKFDSGJ] = @LWQKFDSGJ,";
                    values.Add(new OleDbParameter("@LWQKFDSGJ", entity.LWQKFDSGJ));
                }
                else
                {
                    sqlQuery += "[LWQKFDSGJ] = @LWQKFDSGJ,";
                    values.Add(new OleDbParameter("@LWQKFDSGJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LWQKNDLRSFBGY))
                {
                    sqlQuery += "[LWQKNDLRSFBGY] = @LWQKNDLRSFBGY,";
                    values.Add(new OleDbParameter("@LWQKNDLRSFBGY", entity.LWQKNDLRSFBGY));
                }
                else
                {
                    sqlQuery += "[LWQKNDLRSFBGY] = @LWQKNDLRSFBGY,";
                    values.Add(new OleDbParameter("@LWQKNDLRSFBGY", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LWQKSJSF))
                {
                    sqlQuery += "[LWQKSJSF] = @LWQKSJSF,";
                    values.Add(new OleDbParameter("@LWQKSJSF", entity.LWQKSJSF));
                }
                else
                {
                    sqlQuery += "[LWQKSJSF] = @LWQKSJSF,";
                    values.Add(new OleDbParameter("@LWQKSJSF", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LWSKWGQYHDSD))
                {
                    sqlQuery += "[LWSKWGQYHDSD] = @LWSKWGQYHDSD,";
                    values.Add(new OleDbParameter("@LWSKWGQYHDSD", entity.LWSKWGQYHDSD));
                }
                else
                {
                    sqlQuery += "[LWSKWGQYHDSD] = @LWSKWGQYHDSD,";
                    values.Add(new OleDbParameter("@LWSKWGQYHDSD", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SKRCLSJ))
                {
                    sqlQuery += "[SKRCLSJ] = @SKRCLSJ,";
                    values.Add(new OleDbParameter("@SKRCLSJ", entity.SKRCLSJ));
                }
                else
                {
                    sqlQuery += "[SKRCLSJ] = @SKRCLSJ,";
                    values.Add(new OleDbParameter("@SKRCLSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SKRFDDBR))
                {
                    sqlQuery += "[SKRFDDBR] = @SKRFDDBR,";
                    values.Add(new OleDbParameter("@SKRFDDBR", entity.SKRFDDBR));
                }
                else
                {
                    sqlQuery += "[SKRFDDBR] = @SKRFDDBR,";
                    values.Add(new OleDbParameter("@SKRFDDBR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SKRJZBWHB))
                {
                    sqlQuery += "[SKRJZBWHB] = @SKRJZBWHB,";
                    values.Add(new OleDbParameter("@SKRJZBWHB", entity.SKRJZBWHB));
                }
                else
                {
                    sqlQuery += "[SKRJZBWHB] = @SKRJZBWHB,";
                    values.Add(new OleDbParameter("@SKRJZBWHB", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SKRNSNDQ))
                {
                    sqlQuery += "[SKRNSNDQ] = @SKRNSNDQ,";
                    values.Add(new OleDbParameter("@SKRNSNDQ", entity.SKRNSNDQ));
                }
                else
                {
                    sqlQuery += "[SKRNSNDQ] = @SKRNSNDQ,";
                    values.Add(new OleDbParameter("@SKRNSNDQ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SKRNSNDZ))
                {
                    sqlQuery += "[SKRNSNDZ] = @SKRNSNDZ,";
                    values.Add(new OleDbParameter("@SKRNSNDZ", entity.SKRNSNDZ));
                }
                else
                {
                    sqlQuery += "[SKRNSNDZ] = @SKRNSNDZ,";
                    values.Add(new OleDbParameter("@SKRNSNDZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SKRNSRSBH))
                {
                    sqlQuery += "[SKRNSRSBH] = @SKRNSRSBH,";
                    values.Add(new OleDbParameter("@SKRNSRSBH", entity.SKRNSRSBH));
                }
                else
                {
                    sqlQuery += "[SKRNSRSBH] = @SKRNSRSBH,";
                    values.Add(new OleDbParameter("@SKRNSRSBH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SKRQYMC))
                {
                    sqlQuery += "[SKRQYMC] = @SKRQYMC,";
                    values.Add(new OleDbParameter("@SKRQYMC", entity.SKRQYMC));
                }
                else
                {
                    sqlQuery += "[SKRQYMC] = @SKRQYMC,";
                    values.Add(new OleDbParameter("@SKRQYMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SKRZCDZ))
                {
                    sqlQuery += "[SKRZCDZ] = @SKRZCDZ,";
                    values.Add(new OleDbParameter("@SKRZCDZ", entity.SKRZCDZ));
                }
                else
                {
                    sqlQuery += "[SKRZCDZ] = @SKRZCDZ,";
                    values.Add(new OleDbParameter("@SKRZCDZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SKRZHRMBHLXY))
                {
                    sqlQuery += "[SKRZHRMBHLXY] = @SKRZHRMBHLXY,";
                    values.Add(new OleDbParameter("@SKRZHRMBHLXY", entity.SKRZHRMBHLXY));
                }
                else
                {
                    sqlQuery += "[SKRZHRMBHLXY] = @SKRZHRMBHLXY,";
                    values.Add(new OleDbParameter("@SKRZHRMBHLXY", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SKRZYYWFW))
                {
                    sqlQuery += "[SKRZYYWFW] = @SKRZYYWFW,";
                    values.Add(new OleDbParameter("@SKRZYYWFW", entity.SKRZYYWFW));
                }
                else
                {
                    sqlQuery += "[SKRZYYWFW] = @SKRZYYWFW,";
                    values.Add(new OleDbParameter("@SKRZYYWFW", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SKWGQYGCTJ))
                {
                    sqlQuery += "[SKWGQYGCTJ] = @SKWGQYGCTJ,";
                    values.Add(new OleDbParameter("@SKWGQYGCTJ", entity.SKWGQYGCTJ));
                }
                else
                {
                    sqlQuery += "[SKWGQYGCTJ] = @SKWGQYGCTJ,";
                    values.Add(new OleDbParameter("@SKWGQYGCTJ", DBNull.Value));
                }
                // TBZT is the last assignment, so its trailing comma is the one trimmed below.
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    sqlQuery += "[TBZT] = @TBZT,";
                    values.Add(new OleDbParameter("@TBZT", entity.TBZT));
                }
                else
                {
                    sqlQuery += "[TBZT] = @TBZT,";
                    values.Add(new OleDbParameter("@TBZT", DBNull.Value));
                }
                // The 24 assignments always leave a trailing comma, so this trim always removes a
                // comma whatever the entity holds.
                sqlQuery = sqlQuery.Substring(0, sqlQuery.Length - 1);
                 // The key goes last in the text, and its parameter is added last on the next
                 // line, so positional binding stays aligned with the 24 set-clause parameters
                 // before it. ZJ is never assigned, so an update cannot change a row's key.
                 sqlQuery += " where ZJ = @ZJ";
                values.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // If no row has the given ZJ, the statement still runs and changes nothing, and
                // the result of ExecuteCompilation is returned unchanged.
                return ExecuteCompilation(sqlQuery, values, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除邮寄申报_收款外国企业信息报告表_表头表
        /// </summary>
        /// <param name="deleteGUID">删除的GUID</param>
        /// <returns>受影响的行数</returns>
        public int DeleteUC_SB_SKWGQYXXBGB_BT(string deleteGUID)
        {
            // Removes rows by key, using the same exact match as the lookup method.
            try
            {
                // Every row whose ZJ equals deleteGUID exactly is removed; a partial key matches
                // nothing.
                string sqlQuery = "delete from [UC_SB_SKWGQYXXBGB_BT] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> values = new List<OleDbParameter>();
                // The single parameter fills the single placeholder by position, as with every
                // OleDb statement in this class.
                values.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // Returns the ExecuteCompilation result for the delete, and any exception reaches
                // the caller.
                return ExecuteCompilation(sqlQuery, values, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
