/*
 * Reads and writes rows of the UC_SB_NDGLYWWL004MX5 table through OleDb, turning
 * UC_SB_NDGLYWWL004MX5Entity objects into parameterised SQL text. Single-row lookups, full reads
 * and filtered screens go through the inherited ExecuteQuery together with the shared entityMap.
 * Inserts, updates and deletes go through the inherited ExecuteCompilation and pass its int result
 * straight back. Each statement is built by concatenating fixed column names, while every value
 * travels in an OleDbParameter added in the same order as its placeholder appears in the text. The
 * read methods return null instead of an empty list when no row matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Data access for a single table. The constructor fills entityMap once, so every query method
    /// can pass it on without any further setup.
    /// </summary>
    public class UC_SB_NDGLYWWL004MX5DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Pairs each column name with the same name. It is handed to every ExecuteQuery call in
        /// this class and is never changed after construction.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Registers all thirteen columns, ZJ included. A column added to the table should be added
        /// here and to the Screen, Insert and Update builders so that all of them stay in step.
        /// </summary>
        public UC_SB_NDGLYWWL004MX5DAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("DJFF", "DJFF");
            entityMap.Add("FJWGLFFMC", "FJWGLFFMC");
            entityMap.Add("GJDQ", "GJDQ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JYJE", "JYJE");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// Matches ZJ exactly against queryGUID and returns the first entity of the result, or null
        /// when nothing matches. With no order by, if several rows share the value, which one comes
        /// first is left to the provider.
        /// </summary>
        public UC_SB_NDGLYWWL004MX5Entity QueryUC_SB_NDGLYWWL004MX5ByGUID(string queryGUID)
        {
            try
            {
                string sql = "select * from [UC_SB_NDGLYWWL004MX5] where [ZJ] = @QueryGUID"; 
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // OleDb text commands bind parameters by position rather than by name, so the
                // single parameter here lines up with the single placeholder.
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_NDGLYWWL004MX5Entity> resultList = ExecuteQuery<UC_SB_NDGLYWWL004MX5Entity>(sql, parameters, CommandType.Text, entityMap);
                if (resultList.Count > 0)
                {
                    return resultList[0];
                }
                else 
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns every row of the table in whatever order the provider yields. An empty table
        /// gives null rather than an empty list, so callers must test for null before iterating.
        /// </summary>
        public List<UC_SB_NDGLYWWL004MX5Entity> QueryUC_SB_NDGLYWWL004MX5All()
        {
            try
            {
                string sql = "select * from [UC_SB_NDGLYWWL004MX5]"; 
                List<UC_SB_NDGLYWWL004MX5Entity> resultList = ExecuteQuery<UC_SB_NDGLYWWL004MX5Entity>(sql, CommandType.Text, entityMap);
                if (resultList.Count > 0)
                {
                    return resultList;
                }
                else 
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Builds a filter from each non-empty field of entity and combines the conditions with
        /// and. A blank entity therefore returns the whole table, ordered. The entity itself must
        /// not be null, since its fields are read directly.
        /// </summary>
        public List<UC_SB_NDGLYWWL004MX5Entity> ScreenUC_SB_NDGLYWWL004MX5(UC_SB_NDGLYWWL004MX5Entity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The constant 1=1 condition lets every optional filter below begin with " and"
                // whatever fields are set, so no special case is needed for the first one.
                string sql = @"select * from [UC_SB_NDGLYWWL004MX5] where 1=1";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Text fields use a contains match built in SQL by wrapping the parameter in
                    // percent signs. For example, BBXMBM "01" gives "[BBXMBM] like
                    // '%'+@BBXMBM+'%'", which matches "A01B" as well as "01".
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += " and [BZ] like '%'+@BZ+'%'";
                    parameters.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null rather than for emptiness and is matched with
                // equality, unlike the contains match used for the other fields.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.DJFF))
                {
                    sql += " and [DJFF] like '%'+@DJFF+'%'";
                    parameters.Add(new OleDbParameter("@DJFF", entity.DJFF));
                }
                if (!string.IsNullOrEmpty(entity.FJWGLFFMC))
                {
                    sql += " and [FJWGLFFMC] like '%'+@FJWGLFFMC+'%'";
                    parameters.Add(new OleDbParameter("@FJWGLFFMC", entity.FJWGLFFMC));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += " and [GJDQ] like '%'+@GJDQ+'%'";
                    parameters.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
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
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    sql += " and [JYJE] like '%'+@JYJE+'%'";
                    parameters.Add(new OleDbParameter("@JYJE", entity.JYJE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    // Even the key column ZJ is filtered with a contains match here, so a partial
                    // key can return several rows, unlike the exact match in
                    // QueryUC_SB_NDGLYWWL004MX5ByGUID.
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // The ordering clause is appended after every filter, because SQL requires order
                // by to follow the where conditions.
                sql+= " order by [CZWDXH]";
                List<UC_SB_NDGLYWWL004MX5Entity> resultList = ExecuteQuery<UC_SB_NDGLYWWL004MX5Entity>(sql, parameters, CommandType.Text, entityMap);
                // As in the other reads, no match is reported as null rather than as an empty
                // list.
                if (resultList.Count > 0)
                {
                    return resultList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Inserts only the fields that are set, skipping empty or null strings and a null CZWDXH.
        /// Two passes with identical conditions in identical order build the column list and then
        /// the values list, so the two lists stay aligned.
        /// </summary>
        public int InsertUC_SB_NDGLYWWL004MX5(UC_SB_NDGLYWWL004MX5Entity entity)
        {
            try
            {
                // Each included column is written with a trailing comma. The last comma is cut off
                // after the pass, so the text never has to know which column comes last.
                string sql = "insert into [UC_SB_NDGLYWWL004MX5](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "[BZ],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.DJFF))
                {
                    sql += "[DJFF],";
                }
                if (!string.IsNullOrEmpty(entity.FJWGLFFMC))
                {
                    sql += "[FJWGLFFMC],";
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += "[GJDQ],";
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
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    sql += "[JYJE],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Removes the final comma. For example, with only BZ and ZJ set, the text "insert
                // into [UC_SB_NDGLYWWL004MX5]([BZ],[ZJ]," becomes "...([BZ],[ZJ]" before the
                // values part is appended.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // The second pass repeats the same tests as the column pass. Changing a condition
                // in one pass but not the other would pair values with the wrong columns.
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
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "@BZ,";
                    parameters.Add(new OleDbParameter("@BZ", entity.BZ));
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
                if (!string.IsNullOrEmpty(entity.DJFF))
                {
                    sql += "@DJFF,";
                    parameters.Add(new OleDbParameter("@DJFF", entity.DJFF));
                }
                if (!string.IsNullOrEmpty(entity.FJWGLFFMC))
                {
                    sql += "@FJWGLFFMC,";
                    parameters.Add(new OleDbParameter("@FJWGLFFMC", entity.FJWGLFFMC));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += "@GJDQ,";
                    parameters.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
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
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    sql += "@JYJE,";
                    parameters.Add(new OleDbParameter("@JYJE", entity.JYJE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Trims the last comma again. The BZ and ZJ example then ends as "values
                // (@BZ,@ZJ)", with parameters added in that order.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // Returns whatever ExecuteCompilation reports for the statement, unchanged.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Unlike the insert, every column except ZJ is always written. A field that is empty or
        /// null in the entity is stored as a database null, so the entity must carry all values
        /// that should be kept, not just the changed ones.
        /// </summary>
        public int UpdateUC_SB_NDGLYWWL004MX5(UC_SB_NDGLYWWL004MX5Entity entity)
        {
            try
            {
                string sql = "update [UC_SB_NDGLYWWL004MX5] set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,"; 
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // The placeholder is the same in both branches; only the bound value differs.
                    // DBNull.Value is used because the null or empty string is not bound as a
                    // value here.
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
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "[BZ] = @BZ,"; 
                    parameters.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    sql += "[BZ] = @BZ,";
                    parameters.Add(new OleDbParameter("@BZ", DBNull.Value));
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
                // CZWDXH is tested against null only. Any non-null value, including zero, is
                // written as given.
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
                if (!string.IsNullOrEmpty(entity.DJFF))
                {
                    sql += "[DJFF] = @DJFF,"; 
                    parameters.Add(new OleDbParameter("@DJFF", entity.DJFF));
                }
                else
                {
                    sql += "[DJFF] = @DJFF,";
                    parameters.Add(new OleDbParameter("@DJFF", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.FJWGLFFMC))
                {
                    sql += "[FJWGLFFMC] = @FJWGLFFMC,"; 
                    parameters.Add(new OleDbParameter("@FJWGLFFMC", entity.FJWGLFFMC));
                }
                else
                {
                    sql += "[FJWGLFFMC] = @FJWGLFFMC,";
                    parameters.Add(new OleDbParameter("@FJWGLFFMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += "[GJDQ] = @GJDQ,"; 
                    parameters.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                else
                {
                    sql += "[GJDQ] = @GJDQ,";
                    parameters.Add(new OleDbParameter("@GJDQ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,"; 
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,"; 
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "[HC] = @HC,"; 
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sql += "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    sql += "[JYJE] = @JYJE,"; 
                    parameters.Add(new OleDbParameter("@JYJE", entity.JYJE));
                }
                else
                {
                    sql += "[JYJE] = @JYJE,";
                    parameters.Add(new OleDbParameter("@JYJE", DBNull.Value));
                }
                // Twelve assignments are always appended, so a trailing comma is always present to
                // trim before the where clause.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ identifies the row and is not changed by the update. Its parameter is added
                // last because its placeholder comes after every assignment in the text.
                sql += " where ZJ = @ZJ";
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// Removes the row or rows whose ZJ equals deleteGUID exactly and returns the
        /// ExecuteCompilation result.
        /// </summary>
        public int DeleteUC_SB_NDGLYWWL004MX5(string deleteGUID)
        {
            try
            {
                string sql = "delete from [UC_SB_NDGLYWWL004MX5] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }



        /// <summary>
        /// Removes every row whose CZWDBH equals the argument exactly, which may be many rows,
        /// whereas the Screen method matches CZWDBH by containment.
        /// </summary>
        public int DeleteUC_SB_NDGLYWWL004MX5ByCZWDBH(string CZWDBH)
        {
            try
            {
                string sql = "delete from [UC_SB_NDGLYWWL004MX5] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
