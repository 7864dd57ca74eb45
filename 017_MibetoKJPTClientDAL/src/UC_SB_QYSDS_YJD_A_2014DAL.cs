/*
 * Reads and writes rows of the UC_SB_QYSDS_YJD_A_2014 table through the ExecuteQuery and
 * ExecuteCompilation helpers inherited from SDSJBBaseDAL. Each statement is built as text, and
 * values travel as OleDbParameter objects instead of being pasted into the SQL. Reads pass
 * entityMap so the helper can pair result columns with entity properties. Lookups, full reads and
 * filtered reads return null rather than an empty list when no row comes back. Insert, update and
 * filter include a field only when it is a non-empty string, or, for CZWDXH, not null, so unset
 * fields are left out of the statement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    public class UC_SB_QYSDS_YJD_A_2014DAL : SDSJBBaseDAL
    {

        /// <summary>
        /// Maps each of the eight column names to an identical property name. It is filled once in
        /// the constructor and shared by every read method below.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public UC_SB_QYSDS_YJD_A_2014DAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC1", "BBXMMC1");
            entityMap.Add("BBXMMC2", "BBXMMC2");
            entityMap.Add("BQJE", "BQJE");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("LJJE", "LJJE");
            entityMap.Add("ZJ", "ZJ");
        }
        
        /// <summary>
        /// Matches ZJ exactly against queryGUID and returns the first row the query yields, or null
        /// when there is none.
        /// </summary>
        public UC_SB_QYSDS_YJD_A_2014Entity QueryUC_SB_QYSDS_YJD_A_2014ByGUID(string queryGUID)
        {
             try
            {
                string strSql = "select * from [UC_SB_QYSDS_YJD_A_2014] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();

                paramList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                // Only the first element is used. If several rows share the same ZJ, the rest are
                // ignored.
                List<UC_SB_QYSDS_YJD_A_2014Entity> entityList = ExecuteQuery<UC_SB_QYSDS_YJD_A_2014Entity>(strSql, paramList, CommandType.Text, entityMap);
                if (entityList.Count > 0)
                {
                    return entityList[0];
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
        /// Returns every row in whatever order the database gives, or null when the table is empty,
        /// so callers must test for null before iterating.
        /// </summary>
        public List<UC_SB_QYSDS_YJD_A_2014Entity> QueryUC_SB_QYSDS_YJD_A_2014All()
        {
            try
            {
                string strSql = "select * from [UC_SB_QYSDS_YJD_A_2014]";

                List<UC_SB_QYSDS_YJD_A_2014Entity> entityList = ExecuteQuery<UC_SB_QYSDS_YJD_A_2014Entity>(strSql, CommandType.Text, entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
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

        public List<UC_SB_QYSDS_YJD_A_2014Entity> ScreenUC_SB_QYSDS_YJD_A_2014(UC_SB_QYSDS_YJD_A_2014Entity entity)
        {
            try
            {
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                
                 // The constant "1=1" lets every optional filter begin with " and", whichever
                 // subset of filters is set, including none.
                 string strSql = "select * from [UC_SB_QYSDS_YJD_A_2014] where 1=1";
				 // String fields are substring matches, so "01" also finds "A01B"; null and empty
				 // strings add no condition.
				 if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += " and [BBXMBM] like '%'+@BBXMBM+'%'" ;
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
				if (!String.IsNullOrEmpty(entity.BBXMMC1))
                {
                    strSql += " and [BBXMMC1] like '%'+@BBXMMC1+'%'" ;
                    paramList.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
				if (!String.IsNullOrEmpty(entity.BBXMMC2))
                {
                    strSql += " and [BBXMMC2] like '%'+@BBXMMC2+'%'" ;
                    paramList.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
                }
				if (!String.IsNullOrEmpty(entity.BQJE))
                {
                    strSql += " and [BQJE] like '%'+@BQJE+'%'" ;
                    paramList.Add(new OleDbParameter("@BQJE", entity.BQJE));
                }
				if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and [CZWDBH] like '%'+@CZWDBH+'%'" ;
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
				// CZWDXH is the one field tested against null instead of emptiness and compared
				// with equality rather than LIKE.
				if (entity.CZWDXH != null)
                {
                    strSql += " and [CZWDXH] = @CZWDXH" ;
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
				if (!String.IsNullOrEmpty(entity.LJJE))
                {
                    strSql += " and [LJJE] like '%'+@LJJE+'%'" ;
                    paramList.Add(new OleDbParameter("@LJJE", entity.LJJE));
                }
				if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and [ZJ] like '%'+@ZJ+'%'" ;
                    paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // The result is always sorted by CZWDXH. With no filters set, this returns the
                // whole table in that order, or null if it is empty.
                strSql += " order by CZWDXH";

                List<UC_SB_QYSDS_YJD_A_2014Entity> entityList = ExecuteQuery<UC_SB_QYSDS_YJD_A_2014Entity>(strSql, paramList, CommandType.Text, entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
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
        
        public int InsertUC_SB_QYSDS_YJD_A_2014(UC_SB_QYSDS_YJD_A_2014Entity entity)
        {
            int iResult;
            try
            {
                // The column list and the values list are built by two passes with identical
                // conditions in identical order. Any change to one pass must be mirrored in the
                // other so that names and placeholders stay aligned.
                string strSql = "insert into [UC_SB_QYSDS_YJD_A_2014](";
				if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "[BBXMBM],";
                }
				if (!String.IsNullOrEmpty(entity.BBXMMC1))
                {
                    strSql += "[BBXMMC1],";
                }
				if (!String.IsNullOrEmpty(entity.BBXMMC2))
                {
                    strSql += "[BBXMMC2],";
                }
				if (!String.IsNullOrEmpty(entity.BQJE))
                {
                    strSql += "[BQJE],";
                }
				if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH],";
                }
				if (entity.CZWDXH != null)
                {
                    strSql += "[CZWDXH],";
                }
				if (!String.IsNullOrEmpty(entity.LJJE))
                {
                    strSql += "[LJJE],";
                }
				if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "[ZJ],";
                }
				
				// Drops the trailing comma left by the last column appended. This assumes at least
				// one field was set; otherwise the removed character would be the opening
				// parenthesis.
				strSql = strSql.Substring(0, strSql.Length-1);
                strSql += ") values (";

                // Parameters are appended in the order their placeholders appear. OleDb binds
                // parameters by position, so this order must match the SQL text.
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "@BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
				if (!String.IsNullOrEmpty(entity.BBXMMC1))
                {
                    strSql += "@BBXMMC1,";
                    paramList.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
				if (!String.IsNullOrEmpty(entity.BBXMMC2))
                {
                    strSql += "@BBXMMC2,";
                    paramList.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
                }
				if (!String.IsNullOrEmpty(entity.BQJE))
                {
                    strSql += "@BQJE,";
                    paramList.Add(new OleDbParameter("@BQJE", entity.BQJE));
                }
				if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "@CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
				if (entity.CZWDXH != null)
                {
                    strSql += "@CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
				if (!String.IsNullOrEmpty(entity.LJJE))
                {
                    strSql += "@LJJE,";
                    paramList.Add(new OleDbParameter("@LJJE", entity.LJJE));
                }
				if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "@ZJ,";
                    paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
				
				// Same trim as for the column list, removing the comma after the last placeholder
				// before the list is closed.
				strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";
                // Returns whatever ExecuteCompilation returns for the statement.
                iResult = ExecuteCompilation(strSql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return iResult;
        }
        
        public int UpdateUC_SB_QYSDS_YJD_A_2014(UC_SB_QYSDS_YJD_A_2014Entity entity)
        {
            int iResult;
            try
            {
                string strSql = "update [UC_SB_QYSDS_YJD_A_2014] set ";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // Because null and empty strings are skipped, this method cannot clear a column to
                // empty; such fields keep their stored values.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "BBXMBM = @BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
				if (!String.IsNullOrEmpty(entity.BBXMMC1))
                {
                    strSql += "BBXMMC1 = @BBXMMC1,";
                    paramList.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
				if (!String.IsNullOrEmpty(entity.BBXMMC2))
                {
                    strSql += "BBXMMC2 = @BBXMMC2,";
                    paramList.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
                }
				if (!String.IsNullOrEmpty(entity.BQJE))
                {
                    strSql += "BQJE = @BQJE,";
                    paramList.Add(new OleDbParameter("@BQJE", entity.BQJE));
                }
				if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "CZWDBH = @CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
				// Follows the same null test as the filter and insert code, so a CZWDXH of zero is
				// still written.
				if (entity.CZWDXH != null)
                {
                    strSql += "CZWDXH = @CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
				if (!String.IsNullOrEmpty(entity.LJJE))
                {
                    strSql += "LJJE = @LJJE,";
                    paramList.Add(new OleDbParameter("@LJJE", entity.LJJE));
                }
				
                // Removes the last "field = @field," comma. At least one non-key field must be
                // set, or the trim would cut into "set ".
                strSql = strSql.Substring(0, strSql.Length - 1);
                // ZJ is never part of the SET list; it only selects the row. Its parameter is
                // added last because its placeholder comes last in the SQL.
                strSql += " where ZJ = @ZJ";
                paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                iResult = ExecuteCompilation(strSql, paramList, CommandType.Text);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return iResult;
        }
        
        /// <summary>
        /// Deletes by exact ZJ match and passes back the result of ExecuteCompilation.
        /// </summary>
        public int DeleteUC_SB_QYSDS_YJD_A_2014(string deleteGUID)
        {
            try
            {
                string sSql = "delete from [UC_SB_QYSDS_YJD_A_2014] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(sSql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes every row whose CZWDBH equals the argument, which can remove many rows in one
        /// call, unlike the ZJ-based delete above.
        /// </summary>
        public int DeleteUC_SB_QYSDS_YJD_A_2014ByCZWDBH(string CZWDBH)
        {
            try
            {
                string sSql = "delete from [UC_SB_QYSDS_YJD_A_2014] where [CZWDBH] = @CZWDBH";

                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return ExecuteCompilation(sSql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
