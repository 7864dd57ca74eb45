/*
 * Reads and writes rows of the UC_SB_JRQYCWBB_BXL_XJLLB table through one data-access class that
 * inherits its execution helpers from JRQYBaseDAL. Each method builds an SQL string with
 * placeholders and a list of OleDbParameter objects in the same order as those placeholders.
 * Selects go to ExecuteQuery and inserts, updates and deletes go to ExecuteCompilation. The only
 * shared state is entityMap, filled once in the constructor and passed to every select. Rows are
 * addressed one at a time by ZJ, several rows can share one CZWDBH and be deleted together, and
 * filtered results are sorted by CZWDXH.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Every select method here returns null rather than an empty list when no row comes back, so
    /// callers must test for null before using the result.
    /// </summary>
    public class UC_SB_JRQYCWBB_BXL_XJLLBDAL : JRQYBaseDAL
    {
        /// <summary>
        /// Holds 11 entries, each mapping a column name to the identical property name, and is
        /// passed unchanged to every ExecuteQuery call in this class.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public UC_SB_JRQYCWBB_BXL_XJLLBDAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMBM1", "BBXMBM1");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BBXMMC1", "BBXMMC1");
            entityMap.Add("BQJE", "BQJE");
            entityMap.Add("BQJE1", "BQJE1");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("SNJE", "SNJE");
            entityMap.Add("SNJE1", "SNJE1");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// Looks up a row by exact match on ZJ. If no row matches, null is returned; if several
        /// rows share the value, only the first one in the returned list is used.
        /// </summary>
        public UC_SB_JRQYCWBB_BXL_XJLLBEntity QueryUC_SB_JRQYCWBB_BXL_XJLLBByGUID(string queryGUID)
        {
            try
            {
                string strSql = "select * from [UC_SB_JRQYCWBB_BXL_XJLLB] where [ZJ] = @QueryGUID";
                List<System.Data.OleDb.OleDbParameter> listPara = new List<System.Data.OleDb.OleDbParameter>();
                listPara.Add(new System.Data.OleDb.OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_JRQYCWBB_BXL_XJLLBEntity> listResult = this.ExecuteQuery<UC_SB_JRQYCWBB_BXL_XJLLBEntity>(strSql, listPara, System.Data.CommandType.Text, entityMap);
                if (listResult.Count > 0)
                {
                    return listResult[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns all rows without a filter or an ORDER BY clause, so row order is whatever the
        /// database yields; an empty table gives null.
        /// </summary>
        public List<UC_SB_JRQYCWBB_BXL_XJLLBEntity> QueryUC_SB_JRQYCWBB_BXL_XJLLBAll()
        {
            try
            {
                string strSql = "select * from [UC_SB_JRQYCWBB_BXL_XJLLB]";
                List<UC_SB_JRQYCWBB_BXL_XJLLBEntity> listResult = this.ExecuteQuery<UC_SB_JRQYCWBB_BXL_XJLLBEntity>(strSql, System.Data.CommandType.Text, entityMap);
                if (listResult.Count > 0)
                {
                    return listResult;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds a filter from whichever entity fields are set and returns the matching rows
        /// sorted by CZWDXH, or null if none match.
        /// </summary>
        public List<UC_SB_JRQYCWBB_BXL_XJLLBEntity> ScreenUC_SB_JRQYCWBB_BXL_XJLLB(UC_SB_JRQYCWBB_BXL_XJLLBEntity entity)
        {
            try
            {
                // OleDb commands bind parameters by position, so each parameter is added
                // immediately after its placeholder is appended; reordering one without the other
                // would bind values to the wrong columns.
                List<System.Data.OleDb.OleDbParameter> listPara = new List<System.Data.OleDb.OleDbParameter>();
                // Starting with "where 1=1" lets every optional filter be appended as " and ..."
                // without tracking whether it is the first condition; an entity with no field set
                // returns every row, sorted.
                string strSql = "select * from [UC_SB_JRQYCWBB_BXL_XJLLB] where 1=1";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Text filters are substring matches: the wildcards are joined to the
                    // parameter on the database side, so a value of "12" matches both "120" and
                    // "A12". A null or empty string adds no filter.
                    strSql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    strSql += " and [BBXMBM1] like '%'+@BBXMBM1+'%'";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@BBXMBM1", entity.BBXMBM1));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@BBXMMC", entity.BBXMMC));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    strSql += " and [BBXMMC1] like '%'+@BBXMMC1+'%'";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }

                if (!string.IsNullOrEmpty(entity.BQJE))
                {
                    strSql += " and [BQJE] like '%'+@BQJE+'%'";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@BQJE", entity.BQJE));
                }

                if (!string.IsNullOrEmpty(entity.BQJE1))
                {
                    strSql += " and [BQJE1] like '%'+@BQJE1+'%'";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@BQJE1", entity.BQJE1));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                // CZWDXH is nullable and, unlike the text fields, is compared for equality; a null
                // value adds no filter.
                if (entity.CZWDXH.HasValue)
                {
                    strSql += " and [CZWDXH] = @CZWDXH";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.SNJE))
                {
                    strSql += " and [SNJE] like '%'+@SNJE+'%'";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@SNJE", entity.SNJE));
                }

                if (!string.IsNullOrEmpty(entity.SNJE1))
                {
                    strSql += " and [SNJE1] like '%'+@SNJE1+'%'";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@SNJE1", entity.SNJE1));
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and [ZJ] like '%'+@ZJ+'%'";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@ZJ", entity.ZJ));
                }

 // The ORDER BY clause must stay after all filters. Example: BBXMMC = "abc" and CZWDXH = 3 produce
 // "where 1=1 and [BBXMMC] like '%'+@BBXMMC+'%' and [CZWDXH] = @CZWDXH order by CZWDXH", with the
 // two parameters in that order.
 strSql+=" order by CZWDXH";
                List<UC_SB_JRQYCWBB_BXL_XJLLBEntity> listResult = this.ExecuteQuery<UC_SB_JRQYCWBB_BXL_XJLLBEntity>(strSql, listPara, System.Data.CommandType.Text, entityMap);
                if (listResult.Count > 0)
                {
                    return listResult;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inserts one row containing only the fields that have a value and returns the int from
        /// ExecuteCompilation unchanged.
        /// </summary>
        public int InsertUC_SB_JRQYCWBB_BXL_XJLLB(UC_SB_JRQYCWBB_BXL_XJLLBEntity entity)
        {
            try
            {
                // The first pass lists a column only when its string is non-empty or, for CZWDXH,
                // when it has a value. Omitted columns do not appear in the statement at all, so
                // an empty string is never stored by this method.
                string strSql = "insert into [UC_SB_JRQYCWBB_BXL_XJLLB](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "[BBXMBM],";
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    strSql += "[BBXMBM1],";
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "[BBXMMC],";
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    strSql += "[BBXMMC1],";
                }

                if (!string.IsNullOrEmpty(entity.BQJE))
                {
                    strSql += "[BQJE],";
                }

                if (!string.IsNullOrEmpty(entity.BQJE1))
                {
                    strSql += "[BQJE1],";
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH],";
                }

                if (entity.CZWDXH.HasValue)
                {
                    strSql += "[CZWDXH],";
                }

                if (!string.IsNullOrEmpty(entity.SNJE))
                {
                    strSql += "[SNJE],";
                }

                if (!string.IsNullOrEmpty(entity.SNJE1))
                {
                    strSql += "[SNJE1],";
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "[ZJ],";
                }

                // Drops the trailing comma left by the last column name; this relies on at least
                // one column having been appended.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";
                // The second pass tests the same conditions in the same order as the first, so the
                // n-th placeholder and parameter line up with the n-th column. Example: with only
                // BQJE and ZJ set the text becomes "insert into
                // [UC_SB_JRQYCWBB_BXL_XJLLB]([BQJE],[ZJ]) values (@BQJE,@ZJ)" with two parameters.
                List<System.Data.OleDb.OleDbParameter> listPara = new List<System.Data.OleDb.OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "@BBXMBM,";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    strSql += "@BBXMBM1,";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@BBXMBM1", entity.BBXMBM1));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "@BBXMMC,";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@BBXMMC", entity.BBXMMC));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    strSql += "@BBXMMC1,";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }

                if (!string.IsNullOrEmpty(entity.BQJE))
                {
                    strSql += "@BQJE,";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@BQJE", entity.BQJE));
                }

                if (!string.IsNullOrEmpty(entity.BQJE1))
                {
                    strSql += "@BQJE1,";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@BQJE1", entity.BQJE1));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "@CZWDBH,";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                if (entity.CZWDXH.HasValue)
                {
                    strSql += "@CZWDXH,";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.SNJE))
                {
                    strSql += "@SNJE,";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@SNJE", entity.SNJE));
                }

                if (!string.IsNullOrEmpty(entity.SNJE1))
                {
                    strSql += "@SNJE1,";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@SNJE1", entity.SNJE1));
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "@ZJ,";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@ZJ", entity.ZJ));
                }

                // Removes the comma after the last placeholder before closing the values list.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";
                return this.ExecuteCompilation(strSql, listPara, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Rewrites every non-key column of the row whose ZJ equals entity.ZJ and returns the int
        /// from ExecuteCompilation.
        /// </summary>
        public int UpdateUC_SB_JRQYCWBB_BXL_XJLLB(UC_SB_JRQYCWBB_BXL_XJLLBEntity entity)
        {
            try
            {
                // Each column except ZJ is assigned whatever the entity holds. The update
                // therefore replaces the whole row rather than patching it, so to change one
                // field, pass an entity whose other fields already hold the row's current values.
                string strSql = "update [UC_SB_JRQYCWBB_BXL_XJLLB] set ";
                List<System.Data.OleDb.OleDbParameter> listPara = new List<System.Data.OleDb.OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "[BBXMBM] = @BBXMBM,";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // The else branch keeps the column in the SET list but binds DBNull.Value, so
                    // a null or empty string in the entity is written as NULL, never as an empty
                    // string.
                    strSql += "[BBXMBM] = @BBXMBM,";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@BBXMBM", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    strSql += "[BBXMBM1] = @BBXMBM1,";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@BBXMBM1", entity.BBXMBM1));
                }
                else
                {
                    strSql += "[BBXMBM1] = @BBXMBM1,";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@BBXMBM1", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "[BBXMMC] = @BBXMMC,";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    strSql += "[BBXMMC] = @BBXMMC,";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@BBXMMC", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    strSql += "[BBXMMC1] = @BBXMMC1,";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
                else
                {
                    strSql += "[BBXMMC1] = @BBXMMC1,";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@BBXMMC1", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BQJE))
                {
                    strSql += "[BQJE] = @BQJE,";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@BQJE", entity.BQJE));
                }
                else
                {
                    strSql += "[BQJE] = @BQJE,";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@BQJE", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BQJE1))
                {
                    strSql += "[BQJE1] = @BQJE1,";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@BQJE1", entity.BQJE1));
                }
                else
                {
                    strSql += "[BQJE1] = @BQJE1,";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@BQJE1", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@CZWDBH", DBNull.Value));
                }

                // A CZWDXH without a value clears the column; the nullable is passed to the
                // parameter as is when it has one.
                if (entity.CZWDXH.HasValue)
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@CZWDXH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.SNJE))
                {
                    strSql += "[SNJE] = @SNJE,";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@SNJE", entity.SNJE));
                }
                else
                {
                    strSql += "[SNJE] = @SNJE,";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@SNJE", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.SNJE1))
                {
                    strSql += "[SNJE1] = @SNJE1,";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@SNJE1", entity.SNJE1));
                }
                else
                {
                    strSql += "[SNJE1] = @SNJE1,";
                    listPara.Add(new System.Data.OleDb.OleDbParameter("@SNJE1", DBNull.Value));
                }

                // All ten assignments end with a comma, so this trim always removes exactly one.
                // The key parameter is added after them because @ZJ is the last placeholder in the
                // statement.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += " where ZJ = @ZJ";
                listPara.Add(new System.Data.OleDb.OleDbParameter("@ZJ", entity.ZJ));
                return this.ExecuteCompilation(strSql, listPara, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes the row or rows whose ZJ equals deleteGUID exactly and returns the int from
        /// ExecuteCompilation.
        /// </summary>
        public int DeleteUC_SB_JRQYCWBB_BXL_XJLLB(string deleteGUID)
        {
            try
            {
                string strSql = "delete from [UC_SB_JRQYCWBB_BXL_XJLLB] where [ZJ] = @DeleteGUID";
                List<System.Data.OleDb.OleDbParameter> listPara = new List<System.Data.OleDb.OleDbParameter>();
                listPara.Add(new System.Data.OleDb.OleDbParameter("@DeleteGUID", deleteGUID));
                return this.ExecuteCompilation(strSql, listPara, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes every row whose CZWDBH equals the argument. This is an exact match, unlike the
        /// substring match that ScreenUC_SB_JRQYCWBB_BXL_XJLLB applies to the same column.
        /// </summary>
        public int DeleteUC_SB_JRQYCWBB_BXL_XJLLBByCZWDBH(string CZWDBH)
        {
            try
            {
                string strSql = "delete from [UC_SB_JRQYCWBB_BXL_XJLLB] where [CZWDBH] = @CZWDBH";
                List<System.Data.OleDb.OleDbParameter> listPara = new List<System.Data.OleDb.OleDbParameter>();
                listPara.Add(new System.Data.OleDb.OleDbParameter("@CZWDBH", CZWDBH));
                return this.ExecuteCompilation(strSql, listPara, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
