/*
 * Reads and writes rows of the UC_SB_JRQYCWBB_DBL_LRJLRFPB table through parameterized OleDb SQL.
 * Queries go through the base class's ExecuteQuery, which is given entityMap to fill entity
 * objects; writes go through ExecuteCompilation, whose int result is passed straight back. Rows
 * are fetched by ZJ, all at once, or by an optional filter. Insert writes only the fields that are
 * set, and update rewrites every column of the row matched by ZJ. Deletes remove rows by ZJ or by
 * CZWDBH, and every method rethrows any exception it catches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// UC_SB_JRQYCWBB_DBL_LRJLRFPB table
    /// </summary>
    public class UC_SB_JRQYCWBB_DBL_LRJLRFPBDAL : JRQYBaseDAL
    {
        #region select sql
        /// <summary>
        /// Column-to-property map handed to every ExecuteQuery call; each key equals its value, so
        /// each column fills the entity property of the same name. Adding a column means adding an
        /// entry here as well as clauses in the screen, insert and update builders.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills entityMap once per instance; Dictionary.Add throws ArgumentException on a repeated
        /// key, so each of the eleven names may appear only once.
        /// </summary>
        public UC_SB_JRQYCWBB_DBL_LRJLRFPBDAL ()
        {
            entityMap.Add("BBXMBM1","BBXMBM1");
            entityMap.Add("BBXMBM2","BBXMBM2");
            entityMap.Add("BBXMMC1","BBXMMC1");
            entityMap.Add("BBXMMC2","BBXMMC2");
            entityMap.Add("BNS1","BNS1");
            entityMap.Add("BNS2","BNS2");
            entityMap.Add("CZWDBH","CZWDBH");
            entityMap.Add("CZWDXH","CZWDXH");
            entityMap.Add("SNS1","SNS1");
            entityMap.Add("SNS2","SNS2");
            entityMap.Add("ZJ","ZJ");
        }
        /// <summary>
        /// query data by GUID
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity QueryUC_SB_JRQYCWBB_DBL_LRJLRFPBByGUID(string queryGUID)
        {
            try
            {
                // ZJ is matched exactly, unlike the LIKE matching used by the screen method.
                string sql = "select * from [UC_SB_JRQYCWBB_DBL_LRJLRFPB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> prams = new List<OleDbParameter>()
                {
                    new OleDbParameter("@QueryGUID",queryGUID)
                };

                // ExecuteQuery receives the SQL, its single parameter and entityMap, and returns
                // the mapped rows as a list.
                var list = base.ExecuteQuery<UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity>(sql, prams, CommandType.Text, entityMap);
                // Only the first row is returned, so if several rows share a ZJ the rest are
                // dropped. When nothing matches the method returns null rather than throwing, and
                // callers must check for it.
                if (list.Count>0)
                {
                    return list[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                // Failures from the base query are passed back to the caller unchanged in type.
                throw ex;
            }
        }

        /// <summary>
        /// query all data
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity> QueryUC_SB_JRQYCWBB_DBL_LRJLRFPBAll()
        {
            try
            {
                // No WHERE or ORDER BY clause is used, so the rows come back in whatever order the
                // database returns them.
                string sql = "select * from [UC_SB_JRQYCWBB_DBL_LRJLRFPB]";
                var list = base.ExecuteQuery<UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity>(sql, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers must test for null
                // before iterating.
                if (list.Count>0)
                {
                    return list;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// query data by condition
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity> ScreenUC_SB_JRQYCWBB_DBL_LRJLRFPB(UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity entity)
        {
            try
            {
                // OleDb binds parameters by position rather than by name, so each parameter must
                // be added in the same order its placeholder appears in the SQL. Each field below
                // appends its clause and its parameter together, which keeps the two in step.
                List<OleDbParameter> prams = new List<OleDbParameter>();
                // The always-true "1=1" lets every optional filter start with " and" whether or
                // not an earlier filter was added. With no fields set, the query returns all rows
                // ordered by CZWDXH; a null entity throws on the first property read.
                string sql = "select * from [UC_SB_JRQYCWBB_DBL_LRJLRFPB] where 1=1";
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    // Text fields match as substrings. For example, BBXMBM1 = "12" matches stored
                    // values "12", "A120" and "312B". The value travels as a parameter and is
                    // joined to the wildcards in SQL rather than in C#.
                    sql += " and [BBXMBM1] like '%'+@BBXMBM1+'%'";
                    prams.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                    sql += " and [BBXMBM2] like '%'+@BBXMBM2+'%'";
                    prams.Add(new OleDbParameter("@BBXMBM2", entity.BBXMBM2));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += " and [BBXMMC1] like '%'+@BBXMMC1+'%'";
                    prams.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sql += " and [BBXMMC2] like '%'+@BBXMMC2+'%'";
                    prams.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
                }
                if (!string.IsNullOrEmpty(entity.BNS1))
                {
                    sql += " and [BNS1] like '%'+@BNS1+'%'";
                    prams.Add(new OleDbParameter("@BNS1", entity.BNS1));
                }
                if (!string.IsNullOrEmpty(entity.BNS2))
                {
                    sql += " and [BNS2] like '%'+@BNS2+'%'";
                    prams.Add(new OleDbParameter("@BNS2", entity.BNS2));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    prams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null rather than for emptiness and matched with
                // equality, so a set value must equal the stored one exactly.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    prams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.SNS1))
                {
                    sql += " and [SNS1] like '%'+@SNS1+'%'";
                    prams.Add(new OleDbParameter("@SNS1", entity.SNS1));
                }
                if (!string.IsNullOrEmpty(entity.SNS2))
                {
                    sql += " and [SNS2] like '%'+@SNS2+'%'";
                    prams.Add(new OleDbParameter("@SNS2", entity.SNS2));
                }
                // ZJ is also matched by substring here, so a partial key can return several rows,
                // unlike the exact match in the by-GUID query.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    prams.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Rows are sorted by CZWDXH whatever filters were applied.
                sql += " order by CZWDXH";
                var list = base.ExecuteQuery<UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity>(sql, prams, CommandType.Text, entityMap);
                // As with the other queries, no matching rows yields null rather than an empty
                // list.
                if (list.Count>0)
                {
                    return list;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region insert sql

        /// <summary>
        /// insert data into table
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_JRQYCWBB_DBL_LRJLRFPB(UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity entity)
        {
            try
            {
                // The column list is built first and the VALUES list second, using the same tests
                // in the same order, so the nth column lines up with the nth placeholder. The two
                // halves must be changed together.
                string sql = "insert into [UC_SB_JRQYCWBB_DBL_LRJLRFPB](";
                // Null or empty strings are left out of the statement entirely, so those columns
                // get whatever the table supplies for missing values.
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    sql += "[BBXMBM1],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                    sql += "[BBXMBM2],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += "[BBXMMC1],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sql += "[BBXMMC2],";
                }
                if (!string.IsNullOrEmpty(entity.BNS1))
                {
                    sql += "[BNS1],";
                }
                if (!string.IsNullOrEmpty(entity.BNS2))
                {
                    sql += "[BNS2],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                // CZWDXH is left out only when it is null, so a value such as zero is still
                // inserted.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.SNS1))
                {
                    sql += "[SNS1],";
                }
                if (!string.IsNullOrEmpty(entity.SNS2))
                {
                    sql += "[SNS2],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }

                // Drops the comma after the last column. This relies on at least one field being
                // set; otherwise it cuts the opening parenthesis instead.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";

                // Parameters are collected only in this second pass, in placeholder order, which
                // is what OleDb's positional binding needs. For example, with only BNS1 and ZJ set
                // the statement becomes insert into [UC_SB_JRQYCWBB_DBL_LRJLRFPB]([BNS1],[ZJ])
                // values (@BNS1,@ZJ), with parameters BNS1 and then ZJ.
                List<OleDbParameter> prams = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    sql += "@BBXMBM1,";
                    prams.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));

                }
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                    sql += "@BBXMBM2,";
                    prams.Add(new OleDbParameter("@BBXMBM2", entity.BBXMBM2));

                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += "@BBXMMC1,";
                    prams.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));

                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sql += "@BBXMMC2,";
                    prams.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));

                }
                if (!string.IsNullOrEmpty(entity.BNS1))
                {
                    sql += "@BNS1,";
                    prams.Add(new OleDbParameter("@BNS1", entity.BNS1));

                }
                if (!string.IsNullOrEmpty(entity.BNS2))
                {
                    sql += "@BNS2,";
                    prams.Add(new OleDbParameter("@BNS2", entity.BNS2));

                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    prams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));

                }
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    prams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));

                }
                if (!string.IsNullOrEmpty(entity.SNS1))
                {
                    sql += "@SNS1,";
                    prams.Add(new OleDbParameter("@SNS1", entity.SNS1));

                }
                if (!string.IsNullOrEmpty(entity.SNS2))
                {
                    sql += "@SNS2,";
                    prams.Add(new OleDbParameter("@SNS2", entity.SNS2));

                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    prams.Add(new OleDbParameter("@ZJ", entity.ZJ));

                }

                // Removes the comma after the last placeholder before the VALUES list is closed.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // The base method's int result is returned unchanged.
                return base.ExecuteCompilation(sql, prams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region update sql

        /// <summary>
        /// update table data
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_JRQYCWBB_DBL_LRJLRFPB(UC_SB_JRQYCWBB_DBL_LRJLRFPBEntity entity)
        {
            try
            {
                // Unlike insert, update writes all ten non-key columns every time, so the entity
                // must carry the full row. A field that is null or empty is stored as DBNull.
                string sql = "update [UC_SB_JRQYCWBB_DBL_LRJLRFPB] set ";
                List<OleDbParameter> prams = new List<OleDbParameter>();

                // Both branches emit the same SET clause and differ only in the bound value, so
                // the clause order, and therefore the parameter order, never changes. For example,
                // updating with only BNS1 = "5" and ZJ set stores "5" in BNS1 and sets the other
                // nine columns to NULL.
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    sql += "[BBXMBM1] = @BBXMBM1,";
                    prams.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
                }
                else
                {
                    sql += "[BBXMBM1] = @BBXMBM1,";
                    prams.Add(new OleDbParameter("@BBXMBM1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                    sql += "[BBXMBM2] = @BBXMBM2,";
                    prams.Add(new OleDbParameter("@BBXMBM2", entity.BBXMBM2));
                }
                else
                {
                    sql += "[BBXMBM2] = @BBXMBM2,";
                    prams.Add(new OleDbParameter("@BBXMBM2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += "[BBXMMC1] = @BBXMMC1,";
                    prams.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
                else
                {
                    sql += "[BBXMMC1] = @BBXMMC1,";
                    prams.Add(new OleDbParameter("@BBXMMC1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sql += "[BBXMMC2] = @BBXMMC2,";
                    prams.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
                }
                else
                {
                    sql += "[BBXMMC2] = @BBXMMC2,";
                    prams.Add(new OleDbParameter("@BBXMMC2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BNS1))
                {
                    sql += "[BNS1] = @BNS1,";
                    prams.Add(new OleDbParameter("@BNS1", entity.BNS1));
                }
                else
                {
                    sql += "[BNS1] = @BNS1,";
                    prams.Add(new OleDbParameter("@BNS1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BNS2))
                {
                    sql += "[BNS2] = @BNS2,";
                    prams.Add(new OleDbParameter("@BNS2", entity.BNS2));
                }
                else
                {
                    sql += "[BNS2] = @BNS2,";
                    prams.Add(new OleDbParameter("@BNS2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    prams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    prams.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH becomes DBNull only when it is null, so other values are written as
                // given.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    prams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    prams.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SNS1))
                {
                    sql += "[SNS1] = @SNS1,";
                    prams.Add(new OleDbParameter("@SNS1", entity.SNS1));
                }
                else
                {
                    sql += "[SNS1] = @SNS1,";
                    prams.Add(new OleDbParameter("@SNS1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SNS2))
                {
                    sql += "[SNS2] = @SNS2,";
                    prams.Add(new OleDbParameter("@SNS2", entity.SNS2));
                }
                else
                {
                    sql += "[SNS2] = @SNS2,";
                    prams.Add(new OleDbParameter("@SNS2", DBNull.Value));
                }

                // Removes the comma after the last SET item. One is always present here because
                // every column is appended unconditionally.
                sql = sql.Substring(0, sql.Length - 1);
                // The key parameter is added last because its placeholder comes last in the
                // statement, after all the SET placeholders. ZJ itself is never changed by this
                // method.
                sql += " where ZJ = @ZJ";
                // entity.ZJ is bound without an emptiness check, unlike the other fields, and it
                // is used as the row key.
                prams.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return base.ExecuteCompilation(sql, prams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region delete sql

        /// <summary>
        /// delete row from table by GUID
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_JRQYCWBB_DBL_LRJLRFPB(string deleteGUID)
        {
            try
            {
                // Deletes by exact ZJ match, the same key used by the by-GUID query and by update.
                string sql = "delete from [UC_SB_JRQYCWBB_DBL_LRJLRFPB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> prams = new List<OleDbParameter>()
                {
                    new OleDbParameter("@DeleteGUID",deleteGUID)
                };
                // Returns the base method's int result without checking it, so a ZJ that matches
                // no row does not raise an error here.
                return base.ExecuteCompilation(sql, prams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// delete row from table by CZWDBH
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteUC_SB_JRQYCWBB_DBL_LRJLRFPBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Matches CZWDBH exactly, not by substring, so this removes every row whose CZWDBH
                // equals the argument. That can be many rows, unlike the delete by ZJ.
                string sql = "delete from [UC_SB_JRQYCWBB_DBL_LRJLRFPB] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> prams = new List<OleDbParameter>()
                {
                    new OleDbParameter("@CZWDBH",CZWDBH)
                };
                // The base method's result is returned unchanged, and any exception it raises is
                // rethrown by the catch below.
                return base.ExecuteCompilation(sql, prams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        
        #endregion
    }
}
