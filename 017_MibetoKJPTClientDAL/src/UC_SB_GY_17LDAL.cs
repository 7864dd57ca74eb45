/*
 * Reads and writes rows of the SQLite table UC_SB_GY_17L as UC_SB_GY_17LEntity objects: one row by
 * its ZJ key, all rows, rows matching whichever entity fields are filled in, plus insert, update
 * by ZJ and delete by ZJ or by CZWDBH. Each method builds a SQL text with named SQLiteParameter
 * values and hands it to an inherited helper. ExecuteQuery serves the reads and always receives
 * the shared entityMap filled in the constructor; ExecuteCompilation serves the writes and its int
 * result is returned unchanged. ZJ is the column that ties the calls together: insert may write
 * it, while the GUID lookup, update and delete all find rows by it. The read methods return null
 * rather than an empty list when nothing matches.
 */
using System;
using System.Collections.Generic;


using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Table access for UC_SB_GY_17L; the query helpers come from SqlLiteSbDBDAL, and this class
    /// supplies only SQL text, parameters and the column map.
    /// </summary>
    public class UC_SB_GY_17LDAL : SqlLiteSbDBDAL
    {
        /// <summary>
        /// Column-to-entity name map handed to every ExecuteQuery call in this class; each entry
        /// pairs a column with the entity member of the same name, so key and value are identical
        /// strings.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills entityMap with 22 entries: CZWDBH, CZWDXH, F_GNZJ, L1 to L17, MBMC and ZJ.
        /// Dictionary.Add throws on a repeated key, so a column listed twice makes the constructor
        /// fail; each name must appear once.
        /// </summary>
        public UC_SB_GY_17LDAL()
        {
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("F_GNZJ", "F_GNZJ");
            entityMap.Add("L1", "L1");
            entityMap.Add("L10", "L10");
            entityMap.Add("L11", "L11");
            entityMap.Add("L12", "L12");
            entityMap.Add("L13", "L13");
            entityMap.Add("L14", "L14");
            entityMap.Add("L15", "L15");
            entityMap.Add("L16", "L16");
            entityMap.Add("L17", "L17");
            entityMap.Add("L2", "L2");
            entityMap.Add("L3", "L3");
            entityMap.Add("L4", "L4");
            entityMap.Add("L5", "L5");
            entityMap.Add("L6", "L6");
            entityMap.Add("L7", "L7");
            entityMap.Add("L8", "L8");
            entityMap.Add("L9", "L9");
            entityMap.Add("MBMC", "MBMC");
            entityMap.Add("ZJ", "ZJ");
        }
        /// <summary>
        /// 实体根据GUID查询
        /// </summary>
        /// <param name="queryGUID">表Key</param>
        public UC_SB_GY_17LEntity QueryUC_SB_GY_17LByGUID(string queryGUID)
        {
            // Looks up a row by its ZJ value and returns the first mapped entity, or null when
            // there is no such row.
            try
            {
                // The key column is ZJ, and the value is bound as a parameter, so the text of
                // queryGUID never becomes part of the SQL.
                string sqlString = "select * from [UC_SB_GY_17L] where [ZJ] = @QueryGUID";

                List<System.Data.SQLite.SQLiteParameter> sqlParameterList = new List<System.Data.SQLite.SQLiteParameter>();
                sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@QueryGUID", queryGUID));
                // This overload takes the parameter list; the result is read only through Count
                // and the indexer below, so the code expects a list here even when no rows match.
                List<UC_SB_GY_17LEntity> entityList = this.ExecuteQuery<UC_SB_GY_17LEntity>(sqlString, sqlParameterList, System.Data.CommandType.Text, entityMap);

                // Nothing in the SQL forces ZJ to be unique and there is no ORDER BY, so if
                // several rows share the key, which one comes back first depends on SQLite's row
                // order.
                if (entityList.Count > 0)
                {
                    return entityList[0];

                }
                else
                {
                    // Callers receive null, not an exception, for an unknown key and must check
                    // for it before using the result.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查詢所有记录 
        /// </summary>
        public List<UC_SB_GY_17LEntity> QueryUC_SB_GY_17LAll()
        {
            // Returns every row of the table mapped to entities, or null when the table is empty.
            try
            {
                // No WHERE and no ORDER BY, so the list comes back in whatever order SQLite reads
                // the rows; callers needing the CZWDXH order should use ScreenUC_SB_GY_17L with an
                // empty filter entity instead.
                string sqlString = "select * from [UC_SB_GY_17L]";

                // This ExecuteQuery overload takes no parameter list because the statement has no
                // placeholders.
                List<UC_SB_GY_17LEntity> entityList = this.ExecuteQuery<UC_SB_GY_17LEntity>(sqlString, System.Data.CommandType.Text, entityMap);

                if (entityList.Count > 0)
                {
                    return entityList;

                }
                else
                {
                    // An empty table yields null rather than an empty list, so a caller looping
                    // over the result must check for null first.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按实体中已填写的字段筛选记录
        /// </summary>
        /// <param name="entity">筛选条件</param>
        public List<UC_SB_GY_17LEntity> ScreenUC_SB_GY_17L(UC_SB_GY_17LEntity entity)
        {
            // Builds a SELECT whose WHERE clause has one equality test for each field of the
            // filter entity that is filled in, then returns the matches ordered by CZWDXH, or null
            // when none match. A null entity throws NullReferenceException on the first field
            // read, which reaches the caller through the catch.
            try
            {
                // Each parameter added below is paired with the placeholder appended to sqlString
                // in the same branch, so the two stay in step automatically.
                List<System.Data.SQLite.SQLiteParameter> sqlParameterList = new List<System.Data.SQLite.SQLiteParameter>();
                // The constant true condition lets every filter below be appended as " and ..."
                // without tracking whether it is the first one; with no field filled in, the query
                // returns all rows.
                string sqlString = "select * from [UC_SB_GY_17L] where 1=1";

            // String fields are tested with IsNullOrEmpty, so null and "" both mean "no filter on
            // this column"; an empty string therefore cannot be used to search for rows whose
            // value is empty.
            if (!string.IsNullOrEmpty(entity.CZWDBH))
            {
              sqlString +=  " and [CZWDBH] = @CZWDBH";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@CZWDBH", entity.CZWDBH));
            }
            // CZWDXH is a nullable value, so it filters whenever it has a value, including 0. For
            // example, CZWDBH = "A" and CZWDXH = 3 give "select * from [UC_SB_GY_17L] where 1=1
            // and [CZWDBH] = @CZWDBH and [CZWDXH] = @CZWDXH order by [CZWDXH]".
            if (entity.CZWDXH.HasValue)
            {
              sqlString +=  " and [CZWDXH] = @CZWDXH";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@CZWDXH", entity.CZWDXH));
            }
            // The remaining filters follow the same pattern one column at a time, in the same
            // order as the map; every test is an exact equality, with no pattern or range
            // matching.
            if (!string.IsNullOrEmpty(entity.F_GNZJ))
            {
              sqlString +=  " and [F_GNZJ] = @F_GNZJ";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
            }
            if (!string.IsNullOrEmpty(entity.L1))
            {
              sqlString +=  " and [L1] = @L1";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L1", entity.L1));
            }
            if (!string.IsNullOrEmpty(entity.L10))
            {
              sqlString +=  " and [L10] = @L10";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L10", entity.L10));
            }
            if (!string.IsNullOrEmpty(entity.L11))
            {
              sqlString +=  " and [L11] = @L11";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L11", entity.L11));
            }
            if (!string.IsNullOrEmpty(entity.L12))
            {
              sqlString +=  " and [L12] = @L12";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L12", entity.L12));
            }
            if (!string.IsNullOrEmpty(entity.L13))
            {
              sqlString +=  " and [L13] = @L13";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L13", entity.L13));
            }
            if (!string.IsNullOrEmpty(entity.L14))
            {
              sqlString +=  " and [L14] = @L14";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L14", entity.L14));
            }
            if (!string.IsNullOrEmpty(entity.L15))
            {
              sqlString +=  " and [L15] = @L15";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L15", entity.L15));
            }
            if (!string.IsNullOrEmpty(entity.L16))
            {
              sqlString +=  " and [L16] = @L16";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L16", entity.L16));
            }
            if (!string.IsNullOrEmpty(entity.L17))
            {
              sqlString +=  " and [L17] = @L17";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L17", entity.L17));
            }
            if (!string.IsNullOrEmpty(entity.L2))
            {
              sqlString +=  " and [L2] = @L2";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L2", entity.L2));
            }
            if (!string.IsNullOrEmpty(entity.L3))
            {
              sqlString +=  " and [L3] = @L3";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L3", entity.L3));
            }
            if (!string.IsNullOrEmpty(entity.L4))
            {
              sqlString +=  " and [L4] = @L4";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L4", entity.L4));
            }
            if (!string.IsNullOrEmpty(entity.L5))
            {
              sqlString +=  " and [L5] = @L5";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L5", entity.L5));
            }
            if (!string.IsNullOrEmpty(entity.L6))
            {
              sqlString +=  " and [L6] = @L6";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L6", entity.L6));
            }
            if (!string.IsNullOrEmpty(entity.L7))
            {
              sqlString +=  " and [L7] = @L7";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L7", entity.L7));
            }
            if (!string.IsNullOrEmpty(entity.L8))
            {
              sqlString +=  " and [L8] = @L8";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L8", entity.L8));
            }
            if (!string.IsNullOrEmpty(entity.L9))
            {
              sqlString +=  " and [L9] = @L9";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L9", entity.L9));
            }
            if (!string.IsNullOrEmpty(entity.MBMC))
            {
              sqlString +=  " and [MBMC] = @MBMC";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@MBMC", entity.MBMC));
            }
            // Setting ZJ on the filter entity narrows the result to the rows with that key, much
            // like QueryUC_SB_GY_17LByGUID, but this method returns a list.
            if (!string.IsNullOrEmpty(entity.ZJ))
            {
              sqlString +=  " and [ZJ] = @ZJ";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@ZJ", entity.ZJ));
            }
                // The sort is appended after all filters so it always ends the statement; rows
                // with the same CZWDXH have no further ordering.
                sqlString += " order by [CZWDXH]";
                // The parameter list may be empty when no field was set; the statement then has no
                // placeholders to bind.
                List<UC_SB_GY_17LEntity> entityList = this.ExecuteQuery<UC_SB_GY_17LEntity>(sqlString, sqlParameterList, System.Data.CommandType.Text, entityMap);

                if (entityList.Count > 0)
                {
                    return entityList;

                }
                else
                {
                    // No match gives null, the same convention as the other read methods.
                    return null;
                }


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 插入一条记录 
        /// </summary>
        public int InsertUC_SB_GY_17L(UC_SB_GY_17LEntity entity)
        {
            // Inserts one row built from the filled-in fields of the entity and returns
            // ExecuteCompilation's result. The SQL is built in two passes, first the column list
            // and then the matching placeholder list, and both passes use the same field tests in
            // the same order.
            try
            {
                // The column list is opened here; every column that is added ends with a comma,
                // which is trimmed afterwards.
                string sqlString = "insert into [UC_SB_GY_17L](";
                // Fields that are null or empty are left out of the statement entirely, so those
                // columns take whatever the table itself supplies for omitted columns, not an
                // empty string.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString +=  "[CZWDBH],";
                }
                // CZWDXH is written whenever it has a value, 0 included.
                if (entity.CZWDXH.HasValue)
                {
                    sqlString +=  "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sqlString +=  "[F_GNZJ],";
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sqlString +=  "[L1],";
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sqlString +=  "[L10],";
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sqlString +=  "[L11],";
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sqlString +=  "[L12],";
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    sqlString +=  "[L13],";
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    sqlString +=  "[L14],";
                }
                if (!string.IsNullOrEmpty(entity.L15))
                {
                    sqlString +=  "[L15],";
                }
                if (!string.IsNullOrEmpty(entity.L16))
                {
                    sqlString +=  "[L16],";
                }
                if (!string.IsNullOrEmpty(entity.L17))
                {
                    sqlString +=  "[L17],";
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sqlString +=  "[L2],";
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sqlString +=  "[L3],";
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sqlString +=  "[L4],";
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sqlString +=  "[L5],";
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sqlString +=  "[L6],";
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sqlString +=  "[L7],";
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sqlString +=  "[L8],";
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sqlString +=  "[L9],";
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sqlString +=  "[MBMC],";
                }
                // ZJ is written only when the entity supplies it; nothing here generates a key, so
                // the caller is responsible for setting one if later lookups, updates or deletes
                // by ZJ are to find the row.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlString +=  "[ZJ],";
                }
                // Drops the comma after the last column name. This assumes at least one field was
                // filled in; otherwise the character removed is the opening parenthesis, and the
                // statement cannot run.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
                // The opening of the VALUES list follows directly after the closed column list.
                sqlString += ") values (";
                // The parameter list is created for the second pass only, because the first pass
                // only writes column names.
                List<System.Data.SQLite.SQLiteParameter> sqlParameterList = new List<System.Data.SQLite.SQLiteParameter>();
            // This second pass must repeat the first pass's conditions column for column so that
            // each placeholder lines up with its column. For example, CZWDBH = "A" and ZJ = "k"
            // produce "insert into [UC_SB_GY_17L]([CZWDBH],[ZJ]) values (@CZWDBH,@ZJ)". A change
            // to one pass needs the same change in the other.
            if (!string.IsNullOrEmpty(entity.CZWDBH))
            {
              sqlString +=  "@CZWDBH,";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@CZWDBH", entity.CZWDBH));
            }
            // The test matches the column pass exactly: HasValue, not a string check, because
            // CZWDXH is the only nullable value field.
            if (entity.CZWDXH.HasValue)
            {
              sqlString +=  "@CZWDXH,";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@CZWDXH", entity.CZWDXH));
            }
            if (!string.IsNullOrEmpty(entity.F_GNZJ))
            {
              sqlString +=  "@F_GNZJ,";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
            }
            if (!string.IsNullOrEmpty(entity.L1))
            {
              sqlString +=  "@L1,";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L1", entity.L1));
            }
            if (!string.IsNullOrEmpty(entity.L10))
            {
              sqlString +=  "@L10,";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L10", entity.L10));
            }
            if (!string.IsNullOrEmpty(entity.L11))
            {
              sqlString +=  "@L11,";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L11", entity.L11));
            }
            if (!string.IsNullOrEmpty(entity.L12))
            {
              sqlString +=  "@L12,";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L12", entity.L12));
            }
            if (!string.IsNullOrEmpty(entity.L13))
            {
              sqlString +=  "@L13,";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L13", entity.L13));
            }
            if (!string.IsNullOrEmpty(entity.L14))
            {
              sqlString +=  "@L14,";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L14", entity.L14));
            }
            if (!string.IsNullOrEmpty(entity.L15))
            {
              sqlString +=  "@L15,";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L15", entity.L15));
            }
            if (!string.IsNullOrEmpty(entity.L16))
            {
              sqlString +=  "@L16,";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L16", entity.L16));
            }
            if (!string.IsNullOrEmpty(entity.L17))
            {
              sqlString +=  "@L17,";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L17", entity.L17));
            }
            if (!string.IsNullOrEmpty(entity.L2))
            {
              sqlString +=  "@L2,";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L2", entity.L2));
            }
            if (!string.IsNullOrEmpty(entity.L3))
            {
              sqlString +=  "@L3,";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L3", entity.L3));
            }
            if (!string.IsNullOrEmpty(entity.L4))
            {
              sqlString +=  "@L4,";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L4", entity.L4));
            }
            if (!string.IsNullOrEmpty(entity.L5))
            {
              sqlString +=  "@L5,";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L5", entity.L5));
            }
            if (!string.IsNullOrEmpty(entity.L6))
            {
              sqlString +=  "@L6,";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L6", entity.L6));
            }
            if (!string.IsNullOrEmpty(entity.L7))
            {
              sqlString +=  "@L7,";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L7", entity.L7));
            }
            if (!string.IsNullOrEmpty(entity.L8))
            {
              sqlString +=  "@L8,";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L8", entity.L8));
            }
            if (!string.IsNullOrEmpty(entity.L9))
            {
              sqlString +=  "@L9,";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L9", entity.L9));
            }
            if (!string.IsNullOrEmpty(entity.MBMC))
            {
              sqlString +=  "@MBMC,";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@MBMC", entity.MBMC));
            }
            if (!string.IsNullOrEmpty(entity.ZJ))
            {
              sqlString +=  "@ZJ,";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@ZJ", entity.ZJ));
            }
                // Same trailing-comma trim as the column list, and it rests on the same assumption
                // that at least one field was set.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
                sqlString += ")";

                // The int from ExecuteCompilation is passed straight back to the caller.
                return this.ExecuteCompilation(sqlString, sqlParameterList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 更新一条记录 
        /// </summary>
        public int UpdateUC_SB_GY_17L(UC_SB_GY_17LEntity entity)
        {
            // Rewrites the row whose ZJ equals entity.ZJ and returns ExecuteCompilation's result.
            // Every column except ZJ is assigned on every call, so this replaces the whole row
            // instead of patching it. A caller that wants to change one value should pass a fully
            // populated entity, for example one read with QueryUC_SB_GY_17LByGUID and then
            // modified.
            try
            {
                string sqlString = "update [UC_SB_GY_17L] set ";
                List<System.Data.SQLite.SQLiteParameter> sqlParameterList = new List<System.Data.SQLite.SQLiteParameter>();
                // Unlike insert and the filter, an empty or null field is not skipped: the else
                // branch writes DBNull. Empty strings are therefore stored as NULL, and a field
                // left unset clears the stored value.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString +=  "[CZWDBH] = @CZWDBH,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sqlString +=  "[CZWDBH] = @CZWDBH,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@CZWDBH", DBNull.Value));
                }
                // A CZWDXH without a value stores NULL; 0 is stored as 0.
                if (entity.CZWDXH.HasValue)
                {
                    sqlString +=  "[CZWDXH] = @CZWDXH,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sqlString +=  "[CZWDXH] = @CZWDXH,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@CZWDXH", DBNull.Value));
                }
                // The remaining columns repeat the set-or-NULL pair, so the statement always has
                // the same 21 assignments and 21 parameters plus the key.
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sqlString +=  "[F_GNZJ] = @F_GNZJ,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                else
                {
                    sqlString +=  "[F_GNZJ] = @F_GNZJ,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@F_GNZJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sqlString +=  "[L1] = @L1,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L1", entity.L1));
                }
                else
                {
                    sqlString +=  "[L1] = @L1,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sqlString +=  "[L10] = @L10,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L10", entity.L10));
                }
                else
                {
                    sqlString +=  "[L10] = @L10,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L10", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sqlString +=  "[L11] = @L11,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L11", entity.L11));
                }
                else
                {
                    sqlString +=  "[L11] = @L11,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L11", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sqlString +=  "[L12] = @L12,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L12", entity.L12));
                }
                else
                {
                    sqlString +=  "[L12] = @L12,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L12", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L13))
                {
                    sqlString +=  "[L13] = @L13,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L13", entity.L13));
                }
                else
                {
                    sqlString +=  "[L13] = @L13,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L13", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L14))
                {
                    sqlString +=  "[L14] = @L14,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L14", entity.L14));
                }
                else
                {
                    sqlString +=  "[L14] = @L14,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L14", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L15))
                {
                    sqlString +=  "[L15] = @L15,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L15", entity.L15));
                }
                else
                {
                    sqlString +=  "[L15] = @L15,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L15", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L16))
                {
                    sqlString +=  "[L16] = @L16,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L16", entity.L16));
                }
                else
                {
                    sqlString +=  "[L16] = @L16,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L16", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L17))
                {
                    sqlString +=  "[L17] = @L17,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L17", entity.L17));
                }
                else
                {
                    sqlString +=  "[L17] = @L17,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L17", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sqlString +=  "[L2] = @L2,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L2", entity.L2));
                }
                else
                {
                    sqlString +=  "[L2] = @L2,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sqlString +=  "[L3] = @L3,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L3", entity.L3));
                }
                else
                {
                    sqlString +=  "[L3] = @L3,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L3", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sqlString +=  "[L4] = @L4,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L4", entity.L4));
                }
                else
                {
                    sqlString +=  "[L4] = @L4,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L4", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sqlString +=  "[L5] = @L5,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L5", entity.L5));
                }
                else
                {
                    sqlString +=  "[L5] = @L5,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L5", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sqlString +=  "[L6] = @L6,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L6", entity.L6));
                }
                else
                {
                    sqlString +=  "[L6] = @L6,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L6", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sqlString +=  "[L7] = @L7,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L7", entity.L7));
                }
                else
                {
                    sqlString +=  "[L7] = @L7,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L7", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sqlString +=  "[L8] = @L8,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L8", entity.L8));
                }
                else
                {
                    sqlString +=  "[L8] = @L8,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L8", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sqlString +=  "[L9] = @L9,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L9", entity.L9));
                }
                else
                {
                    sqlString +=  "[L9] = @L9,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@L9", DBNull.Value));
                }
                // MBMC is the last assigned column; ZJ is deliberately absent from the SET list,
                // so an update can never change a row's key.
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sqlString +=  "[MBMC] = @MBMC,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@MBMC", entity.MBMC));
                }
                else
                {
                    sqlString +=  "[MBMC] = @MBMC,";
                    sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@MBMC", DBNull.Value));
                }
                // Removing the final comma is always safe here, because 21 assignments were
                // appended whatever the entity holds.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
              // The key only selects rows; every row sharing this ZJ receives the same values. A
              // ZJ that matches no row changes nothing, and no error is raised.
              sqlString +=  " where ZJ = @ZJ";
              sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@ZJ", entity.ZJ));

                // The int from ExecuteCompilation is returned unchanged, so a caller can use it to
                // see whether the update reached a row.
                return this.ExecuteCompilation(sqlString, sqlParameterList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除一条记录 
        /// </summary>
        public int DeleteUC_SB_GY_17L(string deleteGUID)
        {
            // Removes the rows whose ZJ equals deleteGUID and returns ExecuteCompilation's result.
            try
            {
                // Every row with this ZJ is deleted, not just the first. An unknown key deletes
                // nothing, and no error is raised.
                string sqlString = "delete from [UC_SB_GY_17L] where [ZJ] = @DeleteGUID";

                List<System.Data.SQLite.SQLiteParameter> sqlParameterList = new List<System.Data.SQLite.SQLiteParameter>();
                // The placeholder name differs from the column name, but it matches the
                // @DeleteGUID token in the statement, and that is all binding needs.
                sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@DeleteGUID", deleteGUID));

                return this.ExecuteCompilation(sqlString, sqlParameterList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据CZWDBH删除记录 
        /// </summary>
        public int DeleteUC_SB_GY_17LByCZWDBH(string CZWDBH)
        {
            // Removes every row whose CZWDBH equals the argument, which can be many rows at once,
            // and returns ExecuteCompilation's result.
            try
            {
                // The match is exact equality on CZWDBH. ScreenUC_SB_GY_17L with only CZWDBH set
                // selects the same rows, so a caller can preview what this delete will remove.
                string sqlString = "delete from [UC_SB_GY_17L] where [CZWDBH] = @CZWDBH";

                List<System.Data.SQLite.SQLiteParameter> sqlParameterList = new List<System.Data.SQLite.SQLiteParameter>();
                // The argument is bound as a parameter, so its text never enters the SQL.
                sqlParameterList.Add(new System.Data.SQLite.SQLiteParameter("@CZWDBH", CZWDBH));

                return this.ExecuteCompilation(sqlString, sqlParameterList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
