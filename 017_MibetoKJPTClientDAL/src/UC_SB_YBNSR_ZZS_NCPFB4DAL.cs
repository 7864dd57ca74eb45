/*
 * Reads and writes rows of the UC_SB_YBNSR_ZZS_NCPFB4 table, where ZJ serves as the row key for
 * lookup, update and delete. Every method builds SQL text from fixed bracketed column names and
 * passes caller values separately as OleDbParameter objects. Reads go through the inherited
 * ExecuteQuery together with entityMap, and writes go through the inherited ExecuteCompilation.
 * Insert and the screening query only include fields that hold a value, while update always writes
 * every non-key column. The list-returning reads give back null rather than an empty list when
 * nothing matches, so callers must check for null before using the result.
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
    /// Builds on VATBaseDAL, which supplies ExecuteQuery and ExecuteCompilation. The only state
    /// declared here is entityMap, which is filled once per instance and then only read.
    /// </summary>
    public class UC_SB_YBNSR_ZZS_NCPFB4DAL:VATBaseDAL
    {
            /// <summary>
            /// Maps each of the 18 column names to the identical name and is handed to every
            /// ExecuteQuery call. A column left out of this map is not listed for the query helper,
            /// even when the SQL selects it with "*".
            /// </summary>
            private Dictionary<string, string> entityMap = new Dictionary<string, string>();

            /// <summary>
            /// Dictionary.Add throws ArgumentException on a duplicate key, so registering the same
            /// column twice makes construction fail. A new column has to be added here and also to
            /// each hand-written SQL builder below, because nothing links the two.
            /// </summary>
            public UC_SB_YBNSR_ZZS_NCPFB4DAL()
            {
              entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CPMC", "CPMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("L1", "L1");
            entityMap.Add("L10", "L10");
            entityMap.Add("L11", "L11");
            entityMap.Add("L2", "L2");
            entityMap.Add("L3", "L3");
            entityMap.Add("L4", "L4");
            entityMap.Add("L5", "L5");
            entityMap.Add("L6", "L6");
            entityMap.Add("L7", "L7");
            entityMap.Add("L8", "L8");
            entityMap.Add("L9", "L9");
            entityMap.Add("LC", "LC");
            entityMap.Add("ZJ", "ZJ");
            }

            /// <summary>
            /// Looks up a single row by exact match on ZJ. It returns the first mapped entity, or
            /// null when no row has that key.
            /// </summary>
            public UC_SB_YBNSR_ZZS_NCPFB4Entity QueryUC_SB_YBNSR_ZZS_NCPFB4ByGUID(string queryGUID)
            {
                try
                {
                   string sql = @"select * from [UC_SB_YBNSR_ZZS_NCPFB4] where [ZJ] = @QueryGUID";
                    List<OleDbParameter> parameters = new List<OleDbParameter>();
                    parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                    // Uses the ExecuteQuery overload that takes a parameter list, so queryGUID is
                    // bound as a value and never spliced into the SQL text.
                    List<UC_SB_YBNSR_ZZS_NCPFB4Entity> list = this.ExecuteQuery<UC_SB_YBNSR_ZZS_NCPFB4Entity>(sql, parameters, CommandType.Text,entityMap);
                    // When several rows share the same ZJ, only the first one is returned. The
                    // statement has no ORDER BY, so which row comes first is not fixed.
                    if (list.Count > 0)
                    {
                        return list[0];
                    }
                    return null;
                }
                catch (Exception ex)
                {
                    // "throw ex" rethrows the same exception object, but its stack trace restarts
                    // at this line, so the original throw site inside the base helpers is not
                    // shown.
                    throw ex;
                }
            }

            /// <summary>
            /// Returns every row of the table with no filter, using the ExecuteQuery overload that
            /// takes no parameters.
            /// </summary>
            public List<UC_SB_YBNSR_ZZS_NCPFB4Entity> QueryUC_SB_YBNSR_ZZS_NCPFB4All()
            {
                try
                {
                    string sql = @"select * from [UC_SB_YBNSR_ZZS_NCPFB4]";
                    List<UC_SB_YBNSR_ZZS_NCPFB4Entity> list = this.ExecuteQuery<UC_SB_YBNSR_ZZS_NCPFB4Entity>(sql, CommandType.Text, entityMap);
                    if (list.Count > 0)
                    {
                        return list;
                    }
                    // An empty table yields null here rather than an empty list.
                    return null;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// Builds a filter from whichever fields of entity are non-empty and returns the
            /// matching rows, or null when none match. A null entity throws on the first property
            /// access. An entity whose fields are all empty produces no conditions and returns the
            /// whole table.
            /// </summary>
            public List<UC_SB_YBNSR_ZZS_NCPFB4Entity> ScreenUC_SB_YBNSR_ZZS_NCPFB4(UC_SB_YBNSR_ZZS_NCPFB4Entity entity)
            {
              try
              {
                  List<OleDbParameter> parameters = new List<OleDbParameter>();
                  // "where 1=1" lets every optional condition be appended uniformly with " and
                  // ...", so no branch needs to know whether it is the first condition.
                  string sql = @"select * from [UC_SB_YBNSR_ZZS_NCPFB4] where 1=1";
                  if (!string.IsNullOrEmpty(entity.BBXMBM))
                  {
                   // Text fields use substring matching: a BBXMBM of "12" matches both "0123" and
                   // "12". Because the value is concatenated into a LIKE pattern, any % or _
                   // characters it contains still act as wildcards.
                   sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                  }
                  if (!string.IsNullOrEmpty(entity.BBXMMC))
                  {
                   sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                  }
                  if (!string.IsNullOrEmpty(entity.CPMC))
                  {
                   sql += " and [CPMC] like '%'+@CPMC+'%'";
                    parameters.Add(new OleDbParameter("@CPMC", entity.CPMC));
                  }
                  if (!string.IsNullOrEmpty(entity.CZWDBH))
                  {
                   sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                  }
                  // CZWDXH is tested against null instead of emptiness and compared with "=", so
                  // it is the one field in this method that must match exactly.
                  if (entity.CZWDXH != null)
                  {
                   sql += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                  }
                  if (!string.IsNullOrEmpty(entity.L1))
                  {
                   sql += " and [L1] like '%'+@L1+'%'";
                    parameters.Add(new OleDbParameter("@L1", entity.L1));
                  }
                  if (!string.IsNullOrEmpty(entity.L10))
                  {
                   sql += " and [L10] like '%'+@L10+'%'";
                    parameters.Add(new OleDbParameter("@L10", entity.L10));
                  }
                  if (!string.IsNullOrEmpty(entity.L11))
                  {
                   sql += " and [L11] like '%'+@L11+'%'";
                    parameters.Add(new OleDbParameter("@L11", entity.L11));
                  }
                  if (!string.IsNullOrEmpty(entity.L2))
                  {
                   sql += " and [L2] like '%'+@L2+'%'";
                    parameters.Add(new OleDbParameter("@L2", entity.L2));
                  }
                  if (!string.IsNullOrEmpty(entity.L3))
                  {
                   sql += " and [L3] like '%'+@L3+'%'";
                    parameters.Add(new OleDbParameter("@L3", entity.L3));
                  }
                  if (!string.IsNullOrEmpty(entity.L4))
                  {
                   sql += " and [L4] like '%'+@L4+'%'";
                    parameters.Add(new OleDbParameter("@L4", entity.L4));
                  }
                  if (!string.IsNullOrEmpty(entity.L5))
                  {
                   sql += " and [L5] like '%'+@L5+'%'";
                    parameters.Add(new OleDbParameter("@L5", entity.L5));
                  }
                  if (!string.IsNullOrEmpty(entity.L6))
                  {
                   sql += " and [L6] like '%'+@L6+'%'";
                    parameters.Add(new OleDbParameter("@L6", entity.L6));
                  }
                  if (!string.IsNullOrEmpty(entity.L7))
                  {
                   sql += " and [L7] like '%'+@L7+'%'";
                    parameters.Add(new OleDbParameter("@L7", entity.L7));
                  }
                  if (!string.IsNullOrEmpty(entity.L8))
                  {
                   sql += " and [L8] like '%'+@L8+'%'";
                    parameters.Add(new OleDbParameter("@L8", entity.L8));
                  }
                  if (!string.IsNullOrEmpty(entity.L9))
                  {
                   sql += " and [L9] like '%'+@L9+'%'";
                    parameters.Add(new OleDbParameter("@L9", entity.L9));
                  }
                  if (!string.IsNullOrEmpty(entity.LC))
                  {
                   sql += " and [LC] like '%'+@LC+'%'";
                    parameters.Add(new OleDbParameter("@LC", entity.LC));
                  }
                  if (!string.IsNullOrEmpty(entity.ZJ))
                  {
                   sql += " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                  }
                  // Worked example with CPMC="ab" and L1="5": the SQL becomes "select * from
                  // [UC_SB_YBNSR_ZZS_NCPFB4] where 1=1 and [CPMC] like '%'+@CPMC+'%' and [L1] like
                  // '%'+@L1+'%'" with parameters [@CPMC, @L1]. OleDb binds parameters by position,
                  // so the list order must follow the order in which the placeholders appear in
                  // the text.
                  List<UC_SB_YBNSR_ZZS_NCPFB4Entity> list = this.ExecuteQuery<UC_SB_YBNSR_ZZS_NCPFB4Entity>(sql, parameters, CommandType.Text, entityMap);
                  if (list.Count > 0)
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
            /// Inserts one row containing only the fields that have values. Fields that are null or
            /// empty are left out of the statement entirely, so the database applies whatever it
            /// uses for omitted columns. The method returns ExecuteCompilation's result unchanged.
            /// </summary>
            public int InsertUC_SB_YBNSR_ZZS_NCPFB4(UC_SB_YBNSR_ZZS_NCPFB4Entity entity)
            {
              try
              {
                  // The column list is built in a first pass and the values list in a second pass.
                  // Both passes must test the same conditions in the same order; otherwise the
                  // columns and values fall out of step.
                  string sql = @"insert into [UC_SB_YBNSR_ZZS_NCPFB4](";
            if (!string.IsNullOrEmpty(entity.BBXMBM))
            {
        sql += "[BBXMBM],";
            }
            if (!string.IsNullOrEmpty(entity.BBXMMC))
            {
        sql += "[BBXMMC],";
            }
            if (!string.IsNullOrEmpty(entity.CPMC))
            {
        sql += "[CPMC],";
            }
            if (!string.IsNullOrEmpty(entity.CZWDBH))
            {
        sql += "[CZWDBH],";
            }
            if (entity.CZWDXH != null)
            {
        sql += "[CZWDXH],";
            }
            if (!string.IsNullOrEmpty(entity.L1))
            {
        sql += "[L1],";
            }
            if (!string.IsNullOrEmpty(entity.L10))
            {
        sql += "[L10],";
            }
            if (!string.IsNullOrEmpty(entity.L11))
            {
        sql += "[L11],";
            }
            if (!string.IsNullOrEmpty(entity.L2))
            {
        sql += "[L2],";
            }
            if (!string.IsNullOrEmpty(entity.L3))
            {
        sql += "[L3],";
            }
            if (!string.IsNullOrEmpty(entity.L4))
            {
        sql += "[L4],";
            }
            if (!string.IsNullOrEmpty(entity.L5))
            {
        sql += "[L5],";
            }
            if (!string.IsNullOrEmpty(entity.L6))
            {
        sql += "[L6],";
            }
            if (!string.IsNullOrEmpty(entity.L7))
            {
        sql += "[L7],";
            }
            if (!string.IsNullOrEmpty(entity.L8))
            {
        sql += "[L8],";
            }
            if (!string.IsNullOrEmpty(entity.L9))
            {
        sql += "[L9],";
            }
            if (!string.IsNullOrEmpty(entity.LC))
            {
        sql += "[LC],";
            }
            if (!string.IsNullOrEmpty(entity.ZJ))
            {
        sql += "[ZJ],";
            }
        // Drops the trailing comma left by the last column appended. The trim relies on at least
        // one column having been added before it runs.
        sql = sql.Substring(0, sql.Length - 1);
            sql += ") values (";
    // The second pass repeats each condition from the first pass and adds each parameter in the
    // same order as its placeholder. For example, with BBXMBM and ZJ set, the result is
    // "([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)" with parameters [@BBXMBM, @ZJ].
    List<OleDbParameter> parameters = new List<OleDbParameter>();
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
            if (!string.IsNullOrEmpty(entity.CPMC))
            {
        sql += "@CPMC,";
        parameters.Add(new OleDbParameter("@CPMC", entity.CPMC));
            }
            if (!string.IsNullOrEmpty(entity.CZWDBH))
            {
        sql += "@CZWDBH,";
        parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
            }
            if (entity.CZWDXH != null)
            {
        sql += "@CZWDXH,";
        parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
            }
            if (!string.IsNullOrEmpty(entity.L1))
            {
        sql += "@L1,";
        parameters.Add(new OleDbParameter("@L1", entity.L1));
            }
            if (!string.IsNullOrEmpty(entity.L10))
            {
        sql += "@L10,";
        parameters.Add(new OleDbParameter("@L10", entity.L10));
            }
            if (!string.IsNullOrEmpty(entity.L11))
            {
        sql += "@L11,";
        parameters.Add(new OleDbParameter("@L11", entity.L11));
            }
            if (!string.IsNullOrEmpty(entity.L2))
            {
        sql += "@L2,";
        parameters.Add(new OleDbParameter("@L2", entity.L2));
            }
            if (!string.IsNullOrEmpty(entity.L3))
            {
        sql += "@L3,";
        parameters.Add(new OleDbParameter("@L3", entity.L3));
            }
            if (!string.IsNullOrEmpty(entity.L4))
            {
        sql += "@L4,";
        parameters.Add(new OleDbParameter("@L4", entity.L4));
            }
            if (!string.IsNullOrEmpty(entity.L5))
            {
        sql += "@L5,";
        parameters.Add(new OleDbParameter("@L5", entity.L5));
            }
            if (!string.IsNullOrEmpty(entity.L6))
            {
        sql += "@L6,";
        parameters.Add(new OleDbParameter("@L6", entity.L6));
            }
            if (!string.IsNullOrEmpty(entity.L7))
            {
        sql += "@L7,";
        parameters.Add(new OleDbParameter("@L7", entity.L7));
            }
            if (!string.IsNullOrEmpty(entity.L8))
            {
        sql += "@L8,";
        parameters.Add(new OleDbParameter("@L8", entity.L8));
            }
            if (!string.IsNullOrEmpty(entity.L9))
            {
        sql += "@L9,";
        parameters.Add(new OleDbParameter("@L9", entity.L9));
            }
            if (!string.IsNullOrEmpty(entity.LC))
            {
        sql += "@LC,";
        parameters.Add(new OleDbParameter("@LC", entity.LC));
            }
            if (!string.IsNullOrEmpty(entity.ZJ))
            {
        sql += "@ZJ,";
        parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
            }
        // Removes the trailing comma after the last placeholder before the values list is closed.
        sql = sql.Substring(0, sql.Length - 1);
            sql += ")";
            int _result = ExecuteCompilation(sql,parameters, CommandType.Text);
    return _result;
              }
              catch (Exception ex)
              {
                  throw ex;
              }
            }

        /// <summary>
        /// Overwrites every non-key column of the row whose ZJ equals entity.ZJ. It is a full
        /// replacement, not a partial update: any field that is null or empty on entity is written
        /// as NULL, so the caller should pass a fully loaded entity.
        /// </summary>
        public int UpdateUC_SB_YBNSR_ZZS_NCPFB4(UC_SB_YBNSR_ZZS_NCPFB4Entity entity)
            {
              try
              {
                  string sql = @"update [UC_SB_YBNSR_ZZS_NCPFB4] set ";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                   // An empty string is stored as DBNull rather than as "". Reading a row and
                   // writing it back therefore turns any stored empty strings into NULL.
                   sql += "[BBXMBM] = @BBXMBM,";
                   parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                   sql += "[BBXMMC] = @BBXMMC,";
                   parameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CPMC))
                {
                    sql += "[CPMC] = @CPMC,";
                    parameters.Add(new OleDbParameter("@CPMC", entity.CPMC));
                }
                else
                {
                   sql += "[CPMC] = @CPMC,";
                   parameters.Add(new OleDbParameter("@CPMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                   sql += "[CZWDBH] = @CZWDBH,";
                   parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is checked against null, matching how the other methods treat it, and a
                // null value is written as DBNull.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                   sql += "[CZWDXH] = @CZWDXH,";
                   parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sql += "[L1] = @L1,";
                    parameters.Add(new OleDbParameter("@L1", entity.L1));
                }
                else
                {
                   sql += "[L1] = @L1,";
                   parameters.Add(new OleDbParameter("@L1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sql += "[L10] = @L10,";
                    parameters.Add(new OleDbParameter("@L10", entity.L10));
                }
                else
                {
                   sql += "[L10] = @L10,";
                   parameters.Add(new OleDbParameter("@L10", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sql += "[L11] = @L11,";
                    parameters.Add(new OleDbParameter("@L11", entity.L11));
                }
                else
                {
                   sql += "[L11] = @L11,";
                   parameters.Add(new OleDbParameter("@L11", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sql += "[L2] = @L2,";
                    parameters.Add(new OleDbParameter("@L2", entity.L2));
                }
                else
                {
                   sql += "[L2] = @L2,";
                   parameters.Add(new OleDbParameter("@L2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sql += "[L3] = @L3,";
                    parameters.Add(new OleDbParameter("@L3", entity.L3));
                }
                else
                {
                   sql += "[L3] = @L3,";
                   parameters.Add(new OleDbParameter("@L3", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sql += "[L4] = @L4,";
                    parameters.Add(new OleDbParameter("@L4", entity.L4));
                }
                else
                {
                   sql += "[L4] = @L4,";
                   parameters.Add(new OleDbParameter("@L4", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sql += "[L5] = @L5,";
                    parameters.Add(new OleDbParameter("@L5", entity.L5));
                }
                else
                {
                   sql += "[L5] = @L5,";
                   parameters.Add(new OleDbParameter("@L5", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sql += "[L6] = @L6,";
                    parameters.Add(new OleDbParameter("@L6", entity.L6));
                }
                else
                {
                   sql += "[L6] = @L6,";
                   parameters.Add(new OleDbParameter("@L6", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sql += "[L7] = @L7,";
                    parameters.Add(new OleDbParameter("@L7", entity.L7));
                }
                else
                {
                   sql += "[L7] = @L7,";
                   parameters.Add(new OleDbParameter("@L7", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sql += "[L8] = @L8,";
                    parameters.Add(new OleDbParameter("@L8", entity.L8));
                }
                else
                {
                   sql += "[L8] = @L8,";
                   parameters.Add(new OleDbParameter("@L8", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sql += "[L9] = @L9,";
                    parameters.Add(new OleDbParameter("@L9", entity.L9));
                }
                else
                {
                   sql += "[L9] = @L9,";
                   parameters.Add(new OleDbParameter("@L9", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LC))
                {
                    sql += "[LC] = @LC,";
                    parameters.Add(new OleDbParameter("@LC", entity.LC));
                }
                else
                {
                   sql += "[LC] = @LC,";
                   parameters.Add(new OleDbParameter("@LC", DBNull.Value));
                }
                // The trim always finds a trailing comma here, because all 17 set clauses are
                // appended whatever the field values are.
                sql = sql.Substring(0, sql.Length - 1);
            // ZJ is never in the set list and only selects the target row. Its parameter is added
            // last, after all the set parameters, because its placeholder is the last one in the
            // text.
            sql += " where ZJ = @ZJ";
          parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
            int _result = ExecuteCompilation(sql,parameters, CommandType.Text);
    return _result;
              }
              catch (Exception ex)
              {
                  throw ex;
              }
            }

            /// <summary>
            /// Deletes the rows whose ZJ equals deleteGUID and returns ExecuteCompilation's result.
            /// </summary>
            public int DeleteUC_SB_YBNSR_ZZS_NCPFB4(string deleteGUID)
            {
                try
                {
                string sql = @"delete from [UC_SB_YBNSR_ZZS_NCPFB4] where [ZJ] = @DeleteGUID";
                    List<OleDbParameter> parameters = new List<OleDbParameter>();
                    parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                    return ExecuteCompilation(sql, parameters, CommandType.Text);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// Despite the parameter name, the value is compared with CZWDBH. Every row sharing
            /// that CZWDBH is removed in a single statement, not just one row.
            /// </summary>
            public int DeleteUC_SB_YBNSR_ZZS_NCPFB4ByCZWDBH(string deleteGUID)
            {
                try
                {
                string sql = @"delete from [UC_SB_YBNSR_ZZS_NCPFB4] where [CZWDBH] = @DeleteGUID";
                    List<OleDbParameter> parameters = new List<OleDbParameter>();
                    parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                    return ExecuteCompilation(sql, parameters, CommandType.Text);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
    }
}
