/*
 * Reads and writes rows of the UC_SB_SDSNBA109010MX table through OleDb, one entity row at a time
 * or as filtered lists, by building SQL text and parameter lists and passing them to the inherited
 * ExecuteQuery and ExecuteCompilation helpers. Reads pass entityMap so that result columns can be
 * matched to entity properties. Each write method builds its column list from the entity's
 * non-empty fields. Rows are keyed by ZJ, and CZWDBH groups rows so they can be deleted together.
 * Every method rethrows whatever its body raises, so callers see the database exceptions directly.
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
    /// 查询项目（填报─调整）数据访问层对应类
    /// </summary>
	public class UC_SB_SDSNBA109010MXDAL : SDSNBBaseDAL
	{
		/// <summary>
		/// Column-to-property map handed to every ExecuteQuery call; each key equals its value, so
		/// a column is read into the entity property of the same name. Each instance builds its own
		/// copy in the constructor.
		/// </summary>
		private Dictionary<String, String> entityMap = new Dictionary<string, string>();
		public UC_SB_SDSNBA109010MXDAL()
		{
			// Dictionary.Add throws on a duplicate key, so listing a column twice here makes the
			// constructor fail. A new column must be added both here and in the SQL builders below
			// to be read and written.
			entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("FPBL", "FPBL");
			entityMap.Add("FPSDSE", "FPSDSE");
			entityMap.Add("FZJGMC", "FZJGMC");
			entityMap.Add("FZJGNSRSBH", "FZJGNSRSBH");
			entityMap.Add("GXR", "GXR");
			entityMap.Add("GXSJ", "GXSJ");
			entityMap.Add("HC", "HC");
			entityMap.Add("XM", "XM");
			entityMap.Add("YYSR", "YYSR");
			entityMap.Add("ZCZE", "ZCZE");
			entityMap.Add("ZGXC", "ZGXC");
			entityMap.Add("ZJ", "ZJ");
		}

		/// <summary>
        /// 根据主键查询查询项目（填报─调整）模型表对应实体
        /// </summary>
		/// <param name="queryGUID">查询项目（填报─调整）主键</param>
        public UC_SB_SDSNBA109010MXEntity QueryUC_SB_SDSNBA109010MXByGUID(string queryGUID)
        {
            try
            {
                // Matches ZJ exactly, unlike the substring matching in ScreenUC_SB_SDSNBA109010MX,
                // so only a row whose key is identical is found.
                String strSql = "select * from [UC_SB_SDSNBA109010MX] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_SDSNBA109010MXEntity> modelList = this.ExecuteQuery<UC_SB_SDSNBA109010MXEntity>(strSql, parameterList, CommandType.Text, entityMap);
                // If more than one row carries the same ZJ, only the first one the query returns
                // is handed back; the rest are ignored.
                if (modelList.Count > 0)
                {
                    return modelList[0];
                }
                // No match gives null rather than an exception, so callers must null-check before
                // reading fields.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

		/// <summary>
        /// 查询查询项目（填报─调整）模型表所有记录
        /// </summary>
        public List<UC_SB_SDSNBA109010MXEntity> QueryUC_SB_SDSNBA109010MXAll()
        {
            try
            {
                // No filter and no ORDER BY, so the row order is whatever the database returns;
                // use ScreenUC_SB_SDSNBA109010MX with an empty entity for rows sorted by CZWDXH.
                String strSql = "select * from [UC_SB_SDSNBA109010MX]";
                List<UC_SB_SDSNBA109010MXEntity> modelList = this.ExecuteQuery<UC_SB_SDSNBA109010MXEntity>(strSql, CommandType.Text, entityMap);
                if (modelList.Count > 0)
                {
                    return modelList;
                }
                // An empty table yields null, not an empty list, so callers must test for null
                // before iterating or counting.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据查询项目（填报─调整）数据实体，筛选查询项目（填报─调整）模型表符合过滤条件数据
        /// </summary>
        /// <param name="entity">查询项目（填报─调整）数据实体</param>
        public List<UC_SB_SDSNBA109010MXEntity> ScreenUC_SB_SDSNBA109010MX(UC_SB_SDSNBA109010MXEntity entity)
        {
            // Reading the properties of a null entity throws NullReferenceException inside the
            // try, and that is rethrown to the caller.
            try
            {
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // The constant true condition lets every optional filter below be appended with a
                // leading " and" without tracking whether it is the first one. An entity with no
                // fields set leaves only this, so all rows come back sorted.
                String strSql = "select * from [UC_SB_SDSNBA109010MX] where 1=1";
			    if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Text fields are matched as substrings by wrapping the parameter in %
                    // wildcards. For example BBXMBM "01" also matches "A010" and "0123". Empty or
                    // null fields add no condition at all.
                    strSql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
			    if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
			    if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
			    // CZWDXH is tested against null rather than with IsNullOrEmpty and is compared
			    // with equality, not LIKE. Setting it to 3 keeps only rows whose CZWDXH is exactly
			    // 3.
			    if (entity.CZWDXH != null)
                {
                    strSql += " and [CZWDXH] = @CZWDXH";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
			    if (!string.IsNullOrEmpty(entity.FPBL))
                {
                    strSql += " and [FPBL] like '%'+@FPBL+'%'";
                    parameterList.Add(new OleDbParameter("@FPBL", entity.FPBL));
                }
			    if (!string.IsNullOrEmpty(entity.FPSDSE))
                {
                    strSql += " and [FPSDSE] like '%'+@FPSDSE+'%'";
                    parameterList.Add(new OleDbParameter("@FPSDSE", entity.FPSDSE));
                }
			    if (!string.IsNullOrEmpty(entity.FZJGMC))
                {
                    strSql += " and [FZJGMC] like '%'+@FZJGMC+'%'";
                    parameterList.Add(new OleDbParameter("@FZJGMC", entity.FZJGMC));
                }
			    if (!string.IsNullOrEmpty(entity.FZJGNSRSBH))
                {
                    strSql += " and [FZJGNSRSBH] like '%'+@FZJGNSRSBH+'%'";
                    parameterList.Add(new OleDbParameter("@FZJGNSRSBH", entity.FZJGNSRSBH));
                }
			    if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += " and [GXR] like '%'+@GXR+'%'";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
			    if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
			    if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += " and [HC] like '%'+@HC+'%'";
                    parameterList.Add(new OleDbParameter("@HC", entity.HC));
                }
			    if (!string.IsNullOrEmpty(entity.XM))
                {
                    strSql += " and [XM] like '%'+@XM+'%'";
                    parameterList.Add(new OleDbParameter("@XM", entity.XM));
                }
			    if (!string.IsNullOrEmpty(entity.YYSR))
                {
                    strSql += " and [YYSR] like '%'+@YYSR+'%'";
                    parameterList.Add(new OleDbParameter("@YYSR", entity.YYSR));
                }
			    if (!string.IsNullOrEmpty(entity.ZCZE))
                {
                    strSql += " and [ZCZE] like '%'+@ZCZE+'%'";
                    parameterList.Add(new OleDbParameter("@ZCZE", entity.ZCZE));
                }
			    if (!string.IsNullOrEmpty(entity.ZGXC))
                {
                    strSql += " and [ZGXC] like '%'+@ZGXC+'%'";
                    parameterList.Add(new OleDbParameter("@ZGXC", entity.ZGXC));
                }
			    if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and [ZJ] like '%'+@ZJ+'%'";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Sorting is applied after all filters. Example: BBXMMC "abc" and CZWDXH 3 give
                // "select * from [UC_SB_SDSNBA109010MX] where 1=1 and [BBXMMC] like
                // '%'+@BBXMMC+'%' and [CZWDXH] = @CZWDXH order by [CZWDXH]", with two parameters
                // in that same order.
                strSql += " order by [CZWDXH]";       
                // The OleDb provider binds parameters by position, not by name. Each parameter is
                // added in the same branch that appends its placeholder, which keeps the list
                // order matching the text.
                List<UC_SB_SDSNBA109010MXEntity> modelList = this.ExecuteQuery<UC_SB_SDSNBA109010MXEntity>(strSql, parameterList, CommandType.Text, entityMap);
                // As with the other queries, no matching row means null is returned instead of an
                // empty list.
                if (modelList.Count > 0)
                {
                    return modelList;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 新增数据到查询项目（填报─调整）模型表
        /// </summary>
        /// <param name="entity">查询项目（填报－调整）实体</param>
        public int InsertUC_SB_SDSNBA109010MX(UC_SB_SDSNBA109010MXEntity entity)
        {
            try
            {
                // The insert is built in two passes that must test the fields in the same order
                // with the same conditions: first the column names, then the placeholders.
                // Otherwise columns and values would pair up wrongly.
                String strSql = "insert into [UC_SB_SDSNBA109010MX](";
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
			    // Here too CZWDXH is included whenever it is non-null, while the string fields are
			    // included only when non-empty. Omitted columns are left to the table's defaults.
			    if (entity.CZWDXH != null)
                {
                    strSql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.FPBL))
                {
                    strSql += "[FPBL],";
                }
                if (!string.IsNullOrEmpty(entity.FPSDSE))
                {
                    strSql += "[FPSDSE],";
                }
                if (!string.IsNullOrEmpty(entity.FZJGMC))
                {
                    strSql += "[FZJGMC],";
                }
                if (!string.IsNullOrEmpty(entity.FZJGNSRSBH))
                {
                    strSql += "[FZJGNSRSBH],";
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
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strSql += "[XM],";
                }
                if (!string.IsNullOrEmpty(entity.YYSR))
                {
                    strSql += "[YYSR],";
                }
                if (!string.IsNullOrEmpty(entity.ZCZE))
                {
                    strSql += "[ZCZE],";
                }
                if (!string.IsNullOrEmpty(entity.ZGXC))
                {
                    strSql += "[ZGXC],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "[ZJ],";
                }
                // Drops the trailing comma left by the last appended column. Example: with only
                // BBXMBM and ZJ set, "[BBXMBM],[ZJ]," becomes "[BBXMBM],[ZJ]", and ") values ("
                // follows.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";
                // The parameter list starts here, next to the placeholders, so its order matches
                // the values clause. Because OleDb binds by position, that order is what pairs
                // each value with its column.
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Each value branch mirrors the column branch of the same field above.
                    // Changing one condition without the other leaves the column and value counts
                    // unequal.
                    strSql += "@BBXMBM,";
				    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "@BBXMMC,";
				    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
			    if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "@CZWDBH,";
				    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
			    if (entity.CZWDXH != null)
                {
                    strSql += "@CZWDXH,";
				    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
                if (!string.IsNullOrEmpty(entity.FPBL))
                {
                    strSql += "@FPBL,";
                    parameterList.Add(new OleDbParameter("@FPBL", entity.FPBL));
                }
                if (!string.IsNullOrEmpty(entity.FPSDSE))
                {
                    strSql += "@FPSDSE,";
                    parameterList.Add(new OleDbParameter("@FPSDSE", entity.FPSDSE));
                }
                if (!string.IsNullOrEmpty(entity.FZJGMC))
                {
                    strSql += "@FZJGMC,";
                    parameterList.Add(new OleDbParameter("@FZJGMC", entity.FZJGMC));
                }
                if (!string.IsNullOrEmpty(entity.FZJGNSRSBH))
                {
                    strSql += "@FZJGNSRSBH,";
                    parameterList.Add(new OleDbParameter("@FZJGNSRSBH", entity.FZJGNSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "@GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "@GXSJ,";
                    parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += "@HC,";
                    parameterList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strSql += "@XM,";
                    parameterList.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.YYSR))
                {
                    strSql += "@YYSR,";
                    parameterList.Add(new OleDbParameter("@YYSR", entity.YYSR));
                }
                if (!string.IsNullOrEmpty(entity.ZCZE))
                {
                    strSql += "@ZCZE,";
                    parameterList.Add(new OleDbParameter("@ZCZE", entity.ZCZE));
                }
                if (!string.IsNullOrEmpty(entity.ZGXC))
                {
                    strSql += "@ZGXC,";
                    parameterList.Add(new OleDbParameter("@ZGXC", entity.ZGXC));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "@ZJ,";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Removes the comma after the last placeholder. With BBXMBM and ZJ set the
                // statement ends as "values (@BBXMBM,@ZJ)", with the parameter list holding those
                // two values in that order.
                strSql = strSql.Substring(0, strSql.Length - 1);
				strSql += ")";
                // Returns the int that ExecuteCompilation reports for the statement. Any exception
                // it raises passes through the catch below unchanged.
                return ExecuteCompilation(strSql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改查询项目（填报─调整）模型表数据
        /// </summary>
        /// <param name="entity">查询项目（填报－调整）实体</param>
        public int UpdateUC_SB_SDSNBA109010MX(UC_SB_SDSNBA109010MXEntity entity)
        {
            try
            {
                // Unlike the insert, the update always writes every column except ZJ. A field left
                // empty or null on the entity overwrites the stored value with NULL, so callers
                // must pass a fully populated entity.
                String strSql = "update [UC_SB_SDSNBA109010MX] set ";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // Both branches emit the same SET fragment and differ only in the bound value: the
                // field's text, or DBNull.Value when it is null or empty. That keeps the statement
                // shape fixed for every call.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "[BBXMBM] = @BBXMBM,";
				    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
                else
                {
                    strSql += "[BBXMBM] = @BBXMBM,";
				    parameterList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "[BBXMMC] = @BBXMMC,";
				    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
                else
                {
                    strSql += "[BBXMMC] = @BBXMMC,";
				    parameterList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
				}
			    if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
				    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
                else
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
				    parameterList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
				}
			    // CZWDXH is nulled only when the property itself is null; any non-null value,
			    // including zero, is written as is.
			    if (entity.CZWDXH != null)
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
				    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
                else
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
				    parameterList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.FPBL))
                {
                    strSql += "[FPBL] = @FPBL,";
                    parameterList.Add(new OleDbParameter("@FPBL", entity.FPBL));
                }
                else
                {
                    strSql += "[FPBL] = @FPBL,";
                    parameterList.Add(new OleDbParameter("@FPBL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.FPSDSE))
                {
                    strSql += "[FPSDSE] = @FPSDSE,";
                    parameterList.Add(new OleDbParameter("@FPSDSE", entity.FPSDSE));
                }
                else
                {
                    strSql += "[FPSDSE] = @FPSDSE,";
                    parameterList.Add(new OleDbParameter("@FPSDSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.FZJGMC))
                {
                    strSql += "[FZJGMC] = @FZJGMC,";
                    parameterList.Add(new OleDbParameter("@FZJGMC", entity.FZJGMC));
                }
                else
                {
                    strSql += "[FZJGMC] = @FZJGMC,";
                    parameterList.Add(new OleDbParameter("@FZJGMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.FZJGNSRSBH))
                {
                    strSql += "[FZJGNSRSBH] = @FZJGNSRSBH,";
                    parameterList.Add(new OleDbParameter("@FZJGNSRSBH", entity.FZJGNSRSBH));
                }
                else
                {
                    strSql += "[FZJGNSRSBH] = @FZJGNSRSBH,";
                    parameterList.Add(new OleDbParameter("@FZJGNSRSBH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "[GXR] = @GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    strSql += "[GXR] = @GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "[GXSJ] = @GXSJ,";
                    parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    strSql += "[GXSJ] = @GXSJ,";
                    parameterList.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += "[HC] = @HC,";
                    parameterList.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    strSql += "[HC] = @HC,";
                    parameterList.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strSql += "[XM] = @XM,";
                    parameterList.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    strSql += "[XM] = @XM,";
                    parameterList.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YYSR))
                {
                    strSql += "[YYSR] = @YYSR,";
                    parameterList.Add(new OleDbParameter("@YYSR", entity.YYSR));
                }
                else
                {
                    strSql += "[YYSR] = @YYSR,";
                    parameterList.Add(new OleDbParameter("@YYSR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZCZE))
                {
                    strSql += "[ZCZE] = @ZCZE,";
                    parameterList.Add(new OleDbParameter("@ZCZE", entity.ZCZE));
                }
                else
                {
                    strSql += "[ZCZE] = @ZCZE,";
                    parameterList.Add(new OleDbParameter("@ZCZE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZGXC))
                {
                    strSql += "[ZGXC] = @ZGXC,";
                    parameterList.Add(new OleDbParameter("@ZGXC", entity.ZGXC));
                }
                else
                {
                    strSql += "[ZGXC] = @ZGXC,";
                    parameterList.Add(new OleDbParameter("@ZGXC", DBNull.Value));
                }
                // Strips the comma after the last SET item (ZGXC) before the WHERE clause is
                // appended.
                strSql = strSql.Substring(0, strSql.Length - 1);
				// ZJ identifies the row and is never in the SET list, so the key itself cannot be
				// changed by this method. Its parameter is added last because its placeholder
				// comes last in the text.
				strSql += " where ZJ = @ZJ";
				// If entity.ZJ is null, this key comparison matches no row under standard SQL null
				// semantics. The count ExecuteCompilation reports is then what tells the caller
				// nothing was updated.
				parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(strSql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据项ID删除相关的项数据
        /// </summary>
		/// <param name="deleteGUID">删除项目（表填报－调整）主键</param>
        public int DeleteUC_SB_SDSNBA109010MX(String deleteGUID)
        {
            try
            {
                // Removes only the row whose ZJ equals the given key exactly; an unknown key
                // deletes nothing and raises no error here.
                String strSql = "delete from [UC_SB_SDSNBA109010MX] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(strSql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据表ID删除相关的项数据
        /// </summary>
		/// <param name="CZWDBH">表ID</param>
        public int DeleteUC_SB_SDSNBA109010MXByCZWDBH(String CZWDBH)
        {
            try
            {
                // Removes every row sharing the given CZWDBH value, possibly many at once, unlike
                // the single-row delete by ZJ above. This is an exact match, not the substring
                // match used when screening.
                String strSql = "delete from [UC_SB_SDSNBA109010MX] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // Returns the int reported by ExecuteCompilation, so the caller can judge how the
                // delete went from that value alone.
                return ExecuteCompilation(strSql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
