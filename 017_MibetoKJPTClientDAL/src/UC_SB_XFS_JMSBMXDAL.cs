/*
 * Reads and writes rows of the UC_SB_XFS_JMSBMX table through OleDb, with ZJ as the row key. Each
 * method builds an SQL text plus a matching list of OleDbParameter values and hands both to
 * ExecuteQuery or ExecuteCompilation, inherited from XFSBaseDAL. Queries also pass entityMap,
 * which pairs the twelve column names with the entity members of the same names. Read methods
 * return null rather than an empty list when nothing matches. Insert and screen add only the
 * fields that hold a value, whereas update writes every non-key column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// UC_SB_XFS_JMSBMXDAL类
    /// </summary>
    public class UC_SB_XFS_JMSBMXDAL : XFSBaseDAL
    {
        /// <summary>
        /// Column-to-member pairs handed to every ExecuteQuery call; each key and value are
        /// identical, so a renamed column or entity member must be changed on both sides here.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        #region 构造方法
        /// <summary>
        /// Fills entityMap with the twelve columns the other methods read and write, ZJ included.
        /// </summary>
        public UC_SB_XFS_JMSBMXDAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("JMJE", "JMJE");
            entityMap.Add("JMSE", "JMSE");
            entityMap.Add("JMSL", "JMSL");
            entityMap.Add("JMXMMC", "JMXMMC");
            entityMap.Add("JMXZDM", "JMXZDM");
            entityMap.Add("SYSL_CJDL", "SYSL_CJDL");
            entityMap.Add("SYSL_CLDL", "SYSL_CLDL");
            entityMap.Add("ZJ", "ZJ");
        }
        #endregion

        #region ObjectToEntity
        /// <summary>
        /// Looks up one row by exact match on ZJ and returns the first result, or null when no row
        /// matches.
        /// </summary>
        public UC_SB_XFS_JMSBMXEntity QueryUC_SB_XFS_JMSBMXByGUID(string queryGUID)
        {
            try
            {
                string query = "select * from [UC_SB_XFS_JMSBMX] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // The parameter list is passed together with entityMap, so the returned entities
                // are filled through the same column pairs as the other queries.
                List<UC_SB_XFS_JMSBMXEntity> resultList = ExecuteQuery<UC_SB_XFS_JMSBMXEntity>(query, paramList, System.Data.CommandType.Text, entityMap);

                // If more than one row shares the ZJ value, only the first one the provider
                // returns is used.
                if (resultList.Count > 0)
                {
                    return resultList[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                // Every failure, including a database error, is passed on to the caller; nothing
                // is swallowed or logged here.
                throw ex;
            }
        }

        /// <summary>
        /// Returns every row in the table, with no filter and no ordering in the SQL text.
        /// </summary>
        public List<UC_SB_XFS_JMSBMXEntity> QueryUC_SB_XFS_JMSBMXAll()
        {
            try
            {
                string query = "select * from [UC_SB_XFS_JMSBMX]";
                List<UC_SB_XFS_JMSBMXEntity> resultList = ExecuteQuery<UC_SB_XFS_JMSBMXEntity>(query, System.Data.CommandType.Text, entityMap);

                // An empty table gives null, not an empty list, so callers have to check for null
                // before iterating.
                if (resultList.Count > 0)
                {
                    return resultList;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds a filtered query from whichever entity fields are set. Null or empty strings add
        /// no condition, and an entity with nothing set returns the whole table. A null entity
        /// throws on the first field access and reaches the caller through the catch.
        /// </summary>
        public List<UC_SB_XFS_JMSBMXEntity> ScreenUC_SB_XFS_JMSBMX(UC_SB_XFS_JMSBMXEntity entity)
        {
            try
            {
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // Starting with "where 1=1" lets every filter below be appended as " and ..."
                // without tracking whether it is the first condition.
                string query = "select * from [UC_SB_XFS_JMSBMX] where 1=1";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // String fields match as substrings: the parameter is wrapped in % on the
                    // database side, so "01" also matches "1010".
                    query += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    query += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    query += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null rather than with IsNullOrEmpty and is compared by
                // equality, not LIKE. Example: with only BBXMBM = "01" and CZWDXH set, the text
                // ends "where 1=1 and [BBXMBM] like '%'+@BBXMBM+'%' and [CZWDXH] = @CZWDXH" and
                // the list holds two parameters in that order.
                if (entity.CZWDXH != null)
                {
                    query += " and [CZWDXH] = @CZWDXH";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.JMJE))
                {
                    query += " and [JMJE] like '%'+@JMJE+'%'";
                    paramList.Add(new OleDbParameter("@JMJE", entity.JMJE));
                }
                if (!string.IsNullOrEmpty(entity.JMSE))
                {
                    query += " and [JMSE] like '%'+@JMSE+'%'";
                    paramList.Add(new OleDbParameter("@JMSE", entity.JMSE));
                }
                if (!string.IsNullOrEmpty(entity.JMSL))
                {
                    query += " and [JMSL] like '%'+@JMSL+'%'";
                    paramList.Add(new OleDbParameter("@JMSL", entity.JMSL));
                }
                if (!string.IsNullOrEmpty(entity.JMXMMC))
                {
                    query += " and [JMXMMC] like '%'+@JMXMMC+'%'";
                    paramList.Add(new OleDbParameter("@JMXMMC", entity.JMXMMC));
                }
                if (!string.IsNullOrEmpty(entity.JMXZDM))
                {
                    query += " and [JMXZDM] like '%'+@JMXZDM+'%'";
                    paramList.Add(new OleDbParameter("@JMXZDM", entity.JMXZDM));
                }
                if (!string.IsNullOrEmpty(entity.SYSL_CJDL))
                {
                    query += " and [SYSL_CJDL] like '%'+@SYSL_CJDL+'%'";
                    paramList.Add(new OleDbParameter("@SYSL_CJDL", entity.SYSL_CJDL));
                }
                if (!string.IsNullOrEmpty(entity.SYSL_CLDL))
                {
                    query += " and [SYSL_CLDL] like '%'+@SYSL_CLDL+'%'";
                    paramList.Add(new OleDbParameter("@SYSL_CLDL", entity.SYSL_CLDL));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    query += " and [ZJ] like '%'+@ZJ+'%'";
                    paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Parameters are added in the same order their placeholders appear; the OleDb
                // provider binds by position, so a new filter must append its text and its
                // parameter together.
                List<UC_SB_XFS_JMSBMXEntity> resultList = ExecuteQuery<UC_SB_XFS_JMSBMXEntity>(query, paramList, System.Data.CommandType.Text, entityMap);

                // As in the other queries, no match yields null instead of an empty list.
                if (resultList.Count > 0)
                {
                    return resultList;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region EntityToObject
        /// <summary>
        /// Inserts one row built from the entity's set fields only. Null or empty strings, and a
        /// null CZWDXH, leave their column out of the statement entirely.
        /// </summary>
        public int InsertUC_SB_XFS_JMSBMX(UC_SB_XFS_JMSBMXEntity entity)
        {
            try
            {
                // The statement is built in two passes, first the column list and then the value
                // list. Both passes use the same tests in the same order, so column i always lines
                // up with placeholder i and parameter i.
                string insert = "insert into [UC_SB_XFS_JMSBMX](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insert += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insert += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insert += "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    insert += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.JMJE))
                {
                    insert += "[JMJE],";
                }
                if (!string.IsNullOrEmpty(entity.JMSE))
                {
                    insert += "[JMSE],";
                }
                if (!string.IsNullOrEmpty(entity.JMSL))
                {
                    insert += "[JMSL],";
                }
                if (!string.IsNullOrEmpty(entity.JMXMMC))
                {
                    insert += "[JMXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.JMXZDM))
                {
                    insert += "[JMXZDM],";
                }
                if (!string.IsNullOrEmpty(entity.SYSL_CJDL))
                {
                    insert += "[SYSL_CJDL],";
                }
                if (!string.IsNullOrEmpty(entity.SYSL_CLDL))
                {
                    insert += "[SYSL_CLDL],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insert += "[ZJ],";
                }
                // Each added column ends with a comma, so this drops the last trailing comma
                // before the column list is closed.
                insert = insert.Substring(0, insert.Length - 1);
                insert += ") values (";
                // The parameter list is filled only in the second pass, in placeholder order,
                // which is what positional OleDb binding needs.
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insert += "@BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insert += "@BBXMMC,";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insert += "@CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    insert += "@CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.JMJE))
                {
                    insert += "@JMJE,";
                    paramList.Add(new OleDbParameter("@JMJE", entity.JMJE));
                }
                if (!string.IsNullOrEmpty(entity.JMSE))
                {
                    insert += "@JMSE,";
                    paramList.Add(new OleDbParameter("@JMSE", entity.JMSE));
                }
                if (!string.IsNullOrEmpty(entity.JMSL))
                {
                    insert += "@JMSL,";
                    paramList.Add(new OleDbParameter("@JMSL", entity.JMSL));
                }
                if (!string.IsNullOrEmpty(entity.JMXMMC))
                {
                    insert += "@JMXMMC,";
                    paramList.Add(new OleDbParameter("@JMXMMC", entity.JMXMMC));
                }
                if (!string.IsNullOrEmpty(entity.JMXZDM))
                {
                    insert += "@JMXZDM,";
                    paramList.Add(new OleDbParameter("@JMXZDM", entity.JMXZDM));
                }
                if (!string.IsNullOrEmpty(entity.SYSL_CJDL))
                {
                    insert += "@SYSL_CJDL,";
                    paramList.Add(new OleDbParameter("@SYSL_CJDL", entity.SYSL_CJDL));
                }
                if (!string.IsNullOrEmpty(entity.SYSL_CLDL))
                {
                    insert += "@SYSL_CLDL,";
                    paramList.Add(new OleDbParameter("@SYSL_CLDL", entity.SYSL_CLDL));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insert += "@ZJ,";
                    paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Same trailing-comma trim for the value list. Example: with only BBXMBM and ZJ
                // set, the final text is "insert into [UC_SB_XFS_JMSBMX]([BBXMBM],[ZJ]) values
                // (@BBXMBM,@ZJ)" with two parameters.
                insert = insert.Substring(0, insert.Length - 1);
                insert += ")";
                // The integer from ExecuteCompilation is returned unchanged.
                int result = ExecuteCompilation(insert, paramList, System.Data.CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Overwrites every non-key column of the row whose ZJ equals entity.ZJ. Unlike insert, a
        /// null or empty field is not skipped but written as database NULL, so a caller must pass a
        /// fully populated entity to avoid clearing columns.
        /// </summary>
        public int UpdateUC_SB_XFS_JMSBMX(UC_SB_XFS_JMSBMXEntity entity)
        {
            try
            {
                string update = "update [UC_SB_XFS_JMSBMX] set ";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // Both branches add the same SET clause and differ only in the value: the field
                // itself, or DBNull.Value when it is null or empty.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    update += "[BBXMBM] = @BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    update += "[BBXMBM] = @BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    update += "[BBXMMC] = @BBXMMC,";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    update += "[BBXMMC] = @BBXMMC,";
                    paramList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    update += "[CZWDBH] = @CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    update += "[CZWDBH] = @CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH again uses a null test instead of IsNullOrEmpty, so a non-null value is
                // always written as given.
                if (entity.CZWDXH != null)
                {
                    update += "[CZWDXH] = @CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    update += "[CZWDXH] = @CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JMJE))
                {
                    update += "[JMJE] = @JMJE,";
                    paramList.Add(new OleDbParameter("@JMJE", entity.JMJE));
                }
                else
                {
                    update += "[JMJE] = @JMJE,";
                    paramList.Add(new OleDbParameter("@JMJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JMSE))
                {
                    update += "[JMSE] = @JMSE,";
                    paramList.Add(new OleDbParameter("@JMSE", entity.JMSE));
                }
                else
                {
                    update += "[JMSE] = @JMSE,";
                    paramList.Add(new OleDbParameter("@JMSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JMSL))
                {
                    update += "[JMSL] = @JMSL,";
                    paramList.Add(new OleDbParameter("@JMSL", entity.JMSL));
                }
                else
                {
                    update += "[JMSL] = @JMSL,";
                    paramList.Add(new OleDbParameter("@JMSL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JMXMMC))
                {
                    update += "[JMXMMC] = @JMXMMC,";
                    paramList.Add(new OleDbParameter("@JMXMMC", entity.JMXMMC));
                }
                else
                {
                    update += "[JMXMMC] = @JMXMMC,";
                    paramList.Add(new OleDbParameter("@JMXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JMXZDM))
                {
                    update += "[JMXZDM] = @JMXZDM,";
                    paramList.Add(new OleDbParameter("@JMXZDM", entity.JMXZDM));
                }
                else
                {
                    update += "[JMXZDM] = @JMXZDM,";
                    paramList.Add(new OleDbParameter("@JMXZDM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SYSL_CJDL))
                {
                    update += "[SYSL_CJDL] = @SYSL_CJDL,";
                    paramList.Add(new OleDbParameter("@SYSL_CJDL", entity.SYSL_CJDL));
                }
                else
                {
                    update += "[SYSL_CJDL] = @SYSL_CJDL,";
                    paramList.Add(new OleDbParameter("@SYSL_CJDL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SYSL_CLDL))
                {
                    update += "[SYSL_CLDL] = @SYSL_CLDL,";
                    paramList.Add(new OleDbParameter("@SYSL_CLDL", entity.SYSL_CLDL));
                }
                else
                {
                    update += "[SYSL_CLDL] = @SYSL_CLDL,";
                    paramList.Add(new OleDbParameter("@SYSL_CLDL", DBNull.Value));
                }
                // Every branch above appends a comma, so this trim always removes a real trailing
                // comma from the last SET clause.
                update = update.Substring(0, update.Length - 1);
                // ZJ is the key and is never changed; it appears only in the WHERE clause.
                update += " where ZJ = @ZJ";
                // The key parameter is added last to match its placeholder's position after all
                // eleven SET parameters.
                paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                int result = ExecuteCompilation(update, paramList, System.Data.CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// Removes every row whose CZWDBH equals the argument exactly, which can be several rows,
        /// since CZWDBH is not the key used by the other methods.
        /// </summary>
        public int DeleteUC_SB_XFS_JMSBMXByCZWDBH(string CZWDBH)
        {
            try
            {
                string delete = "delete from [UC_SB_XFS_JMSBMX] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                // The result of ExecuteCompilation is returned without checking it, so zero
                // matching rows is not treated as an error here.
                int result = ExecuteCompilation(delete, paramList, System.Data.CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes the single row keyed by ZJ, the same key used by QueryUC_SB_XFS_JMSBMXByGUID and
        /// by the update's WHERE clause.
        /// </summary>
        public int DeleteUC_SB_XFS_JMSBMX(string deleteGUID)
        {
            try
            {
                string delete = "delete from [UC_SB_XFS_JMSBMX] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // As with the other writes, the integer from ExecuteCompilation goes back to the
                // caller unchanged, and any exception reaches the caller through the catch below.
                int result = ExecuteCompilation(delete, paramList, System.Data.CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
