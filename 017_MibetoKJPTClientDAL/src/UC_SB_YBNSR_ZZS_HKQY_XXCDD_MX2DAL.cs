/*
 * Reads and writes rows of the UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2 table through OLE DB. Each method
 * builds a SQL string plus a matching list of OleDbParameter objects and hands both to the
 * inherited ExecuteQuery or ExecuteCompilation. The reads also pass entityMap so that result
 * columns are paired with entity properties. ZJ serves as the row key for the single-row lookup,
 * the update and one delete, while a second delete works on CZWDBH. Insert and filtering include
 * only the fields that are set, whereas the update writes every non-key column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    public class UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2DAL : VATBaseDAL
    {
        /// <summary>
        /// 对应字段
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills entityMap with one entry per column, each name mapped to itself, covering all ten
        /// columns including the key ZJ. Every read passes this map to ExecuteQuery, so a column
        /// added to the table or entity needs an entry here as well.
        /// </summary>
        public UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2DAL()
        {
            this.entityMap.Add("BBXMBM", "BBXMBM");
            this.entityMap.Add("BBXMMC", "BBXMMC");
            this.entityMap.Add("BZ", "BZ");
            this.entityMap.Add("CZWDBH", "CZWDBH");
            this.entityMap.Add("CZWDXH", "CZWDXH");
            this.entityMap.Add("FPDM", "FPDM");
            this.entityMap.Add("JE", "JE");
            this.entityMap.Add("JXSE", "JXSE");
            this.entityMap.Add("RZJHYF", "RZJHYF");
            this.entityMap.Add("ZJ", "ZJ");

        }

        /// <summary>
        /// 根据GUID查询UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2 
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity QueryUC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2ByGUID(string queryGUID)
        {
            try
            {
            	// Matches the row by its key column ZJ, compared with equality rather than LIKE,
            	// so the GUID must be given exactly.
            	string strSql = @"select * from [UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2] where [ZJ] = @QueryGUID";
                List<OleDbParameter> param = new List<OleDbParameter>();;
				// The parameter name differs from the column name but matches the placeholder in
				// the statement above.
				param.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity> resultList = this.ExecuteQuery<UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity>(strSql, param, CommandType.Text, entityMap);
                // If several rows share the same ZJ, only the first one returned is used; when
                // none match the method returns null, so callers must check for null rather than
                // catch an exception.
                if(resultList.Count>0)
                {
                    return resultList[0];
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
        /// 查询UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2所有信息
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity> QueryUC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2All()
        {
            try
            {
                string strSql = @"select * from [UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2]";
                // Uses the ExecuteQuery overload that takes no parameter list, since the statement
                // has no placeholders.
                List<UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity> resultList = this.ExecuteQuery<UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity>(strSql, CommandType.Text, entityMap);
                // An empty table yields null rather than an empty list, so callers must test for
                // null before iterating or counting.
                if (resultList.Count > 0)
                {
                    return resultList;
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
        /// 根据相应的条件查询UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2信息
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity> ScreenUC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2(UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity entity)
        {
            try
            {
               List<OleDbParameter> param = new List<OleDbParameter>();
               // The always-true 1=1 lets every optional condition below be appended with a
               // leading " and" without tracking whether it is the first one.
               string strSql = "select * from [UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2] where 1=1";
                
                // Null and empty strings both skip the filter, so an entity with no fields set
                // returns the whole table, just as QueryUC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2All does.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Substring match built by concatenating wildcards around the parameter; for
                    // example, BBXMBM = "12" matches stored values "12", "0123" and "A12B".
                    strSql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    param.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    param.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += " and [BZ] like '%'+@BZ+'%'";
                    param.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    param.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is the only field tested against null and compared with equality, so any
                // non-null value filters for an exact match instead of a substring match.
                if (entity.CZWDXH!=null)
                {
                    strSql += " and [CZWDXH] = @CZWDXH";
                    param.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.FPDM))
                {
                    strSql += " and [FPDM] like '%'+@FPDM+'%'";
                    param.Add(new OleDbParameter("@FPDM", entity.FPDM));
                }
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    strSql += " and [JE] like '%'+@JE+'%'";
                    param.Add(new OleDbParameter("@JE", entity.JE));
                }
                if (!string.IsNullOrEmpty(entity.JXSE))
                {
                    strSql += " and [JXSE] like '%'+@JXSE+'%'";
                    param.Add(new OleDbParameter("@JXSE", entity.JXSE));
                }
                if (!string.IsNullOrEmpty(entity.RZJHYF))
                {
                    strSql += " and [RZJHYF] like '%'+@RZJHYF+'%'";
                    param.Add(new OleDbParameter("@RZJHYF", entity.RZJHYF));
                }
                // ZJ is filtered with LIKE here, so a partial key can match several rows, unlike
                // the exact lookup by GUID.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and [ZJ] like '%'+@ZJ+'%'";
                    param.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Parameters were added in the same order as their placeholders, which keeps them
                // aligned because OLE DB binds parameters by position.
                List<UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity> resultList = this.ExecuteQuery<UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity>(strSql, param, CommandType.Text, entityMap);
                // No match yields null, not an empty list, the same contract as the other list
                // queries.
                if (resultList.Count > 0)
                {
                    return resultList;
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
        /// 插入UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2信息
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2(UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity entity)
        {
            try
            {
                // Builds the column list first and the values list second, each holding only
                // fields that have a value; omitted fields are simply left out of the statement.
                string strSql = @"insert into [UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2](";
                
                // Null and empty strings are treated alike, so an empty string can never be
                // inserted into a text column through this method.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += "[BZ],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH],";
                }
                if (entity.CZWDXH!=null)
                {
                    strSql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.FPDM))
                {
                    strSql += "[FPDM],";
                }
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    strSql += "[JE],";
                }
                if (!string.IsNullOrEmpty(entity.JXSE))
                {
                    strSql += "[JXSE],";
                }
                if (!string.IsNullOrEmpty(entity.RZJHYF))
                {
                    strSql += "[RZJHYF],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "[ZJ],";
                }
                // Drops the trailing comma left by the last column appended; for example, with
                // only BZ and ZJ set, "insert into [UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2]([BZ],[ZJ],"
                // becomes "...([BZ],[ZJ]" before ") values (" is added.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";
                
                List<OleDbParameter> param = new List<OleDbParameter>();
				// This second pass must use exactly the same tests, in the same order, as the
				// column pass above; changing a condition in only one place would misalign columns
				// with values or leave the counts unequal.
				if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "@BBXMBM,";
                    param.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
				if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "@BBXMMC,";
                    param.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
				if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += "@BZ,";
                    param.Add(new OleDbParameter("@BZ", entity.BZ));
                }
				if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "@CZWDBH,";
                    param.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
				if (entity.CZWDXH!=null)
                {
                    strSql += "@CZWDXH,";
                    param.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
				if (!string.IsNullOrEmpty(entity.FPDM))
                {
                    strSql += "@FPDM,";
                    param.Add(new OleDbParameter("@FPDM", entity.FPDM));
                }
				if (!string.IsNullOrEmpty(entity.JE))
                {
                    strSql += "@JE,";
                    param.Add(new OleDbParameter("@JE", entity.JE));
                }
				if (!string.IsNullOrEmpty(entity.JXSE))
                {
                    strSql += "@JXSE,";
                    param.Add(new OleDbParameter("@JXSE", entity.JXSE));
                }
				if (!string.IsNullOrEmpty(entity.RZJHYF))
                {
                    strSql += "@RZJHYF,";
                    param.Add(new OleDbParameter("@RZJHYF", entity.RZJHYF));
                }
				if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "@ZJ,";
                    param.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Removes the trailing comma after the last placeholder and closes the values
                // list, giving for the BZ and ZJ example "values (@BZ,@ZJ)".
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";

                // Returns whatever integer ExecuteCompilation reports for the statement.
                return this.ExecuteCompilation(strSql, param, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2信息
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2(UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity entity)
        {
            try
            {
                // Unlike the insert, the update writes every non-key column whether or not the
                // entity holds a value for it.
                string strSql = @"update [UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2] set ";
                
                List<OleDbParameter> param = new List<OleDbParameter>();
                // An empty or null field is written as DBNull, so calling this with a partly
                // filled entity clears the columns that were left blank; load the existing row and
                // change it if other values must be kept.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "[BBXMBM] = @BBXMBM,";
                    param.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    strSql += "[BBXMBM] = @BBXMBM,";
                    param.Add(new OleDbParameter("@BBXMBM",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "[BBXMMC] = @BBXMMC,";
                    param.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    strSql += "[BBXMMC] = @BBXMMC,";
                    param.Add(new OleDbParameter("@BBXMMC",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += "[BZ] = @BZ,";
                    param.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    strSql += "[BZ] = @BZ,";
                    param.Add(new OleDbParameter("@BZ",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
                    param.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
                    param.Add(new OleDbParameter("@CZWDBH",DBNull.Value));
                }
                // CZWDXH follows the same pattern but tests for null only, so any non-null value
                // is written as is.
                if (entity.CZWDXH!=null)
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
                    param.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
                    param.Add(new OleDbParameter("@CZWDXH",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.FPDM))
                {
                    strSql += "[FPDM] = @FPDM,";
                    param.Add(new OleDbParameter("@FPDM", entity.FPDM));
                }
                else
                {
                    strSql += "[FPDM] = @FPDM,";
                    param.Add(new OleDbParameter("@FPDM",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    strSql += "[JE] = @JE,";
                    param.Add(new OleDbParameter("@JE", entity.JE));
                }
                else
                {
                    strSql += "[JE] = @JE,";
                    param.Add(new OleDbParameter("@JE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JXSE))
                {
                    strSql += "[JXSE] = @JXSE,";
                    param.Add(new OleDbParameter("@JXSE", entity.JXSE));
                }
                else
                {
                    strSql += "[JXSE] = @JXSE,";
                    param.Add(new OleDbParameter("@JXSE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.RZJHYF))
                {
                    strSql += "[RZJHYF] = @RZJHYF,";
                    param.Add(new OleDbParameter("@RZJHYF", entity.RZJHYF));
                }
                else
                {
                    strSql += "[RZJHYF] = @RZJHYF,";
                    param.Add(new OleDbParameter("@RZJHYF",DBNull.Value));
                }
                // Trims the comma after the last assignment; ZJ is never in the set list, so the
                // key of a row cannot be changed through this method.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += " where ZJ = @ZJ";
                // The key parameter is added last because its placeholder comes last in the
                // statement, after all the set assignments.
                param.Add(new OleDbParameter("@ZJ", entity.ZJ));
                
                return this.ExecuteCompilation(strSql, param, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2信息
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2(string deleteGUID)
        {
            try
            {
            	// Deletes by exact key match, so at most the rows whose ZJ equals the given GUID
            	// are removed.
            	string strSql = @"delete from [UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> param = new List<OleDbParameter>();;
				param.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return this.ExecuteCompilation(strSql, param, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 根据CZWDBH删除UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2信息
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteUC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2CZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose CZWDBH equals the given value, which can be many rows at
                // once; if none match, nothing is deleted and no error is raised by this code.
                string strSql = @"delete from [UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX2] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> param = new List<OleDbParameter>();;
                param.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return this.ExecuteCompilation(strSql, param, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	}
}
