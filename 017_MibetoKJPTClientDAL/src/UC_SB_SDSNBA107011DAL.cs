/*
 * Implements create, read, filter, update and delete operations for the UC_SB_SDSNBA107011 table
 * through OLE DB, with one UC_SB_SDSNBA107011Entity per row. Every method builds a SQL text and a
 * list of OleDbParameter objects, then hands both to the base class: reads go to ExecuteQuery with
 * entityMap so columns land on entity properties, and writes go to ExecuteCompilation, whose int
 * result each write method returns unchanged. The ZJ column serves as the row key for single-row
 * lookup, update and delete, while CZWDBH allows deleting a group of rows at once. Insert, filter
 * and update build their SQL one column at a time, and the order of the placeholders must match
 * the order of the parameter list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Holds no state besides entityMap, which is filled once in the constructor and only read
    /// afterwards, so one instance can serve many calls in a row. Property values are read as
    /// strings except CZWDXH, which is tested only against null.
    /// </summary>
    public class UC_SB_SDSNBA107011DAL : SDSNBBaseDAL
    {
        // <summary>
        // Field to Property Map
        // key : Database Field Name
        // value : Entity Property Name
        // </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills entityMap before any query method can run, since every ExecuteQuery call here
        /// passes the map in. Dictionary.Add throws ArgumentException on a repeated key, so adding
        /// a column twice would make every construction of this class fail.
        /// </summary>
        public UC_SB_SDSNBA107011DAL()
        {
            // All 25 entries map a column to a property of the same name, so a column missing from
            // this map would not be passed to ExecuteQuery with a property name. A new column has
            // to be added here and also to each SQL builder below: Screen, Insert and, unless it
            // is ZJ, Update.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BQSQYLJWFPLRHLJYYGJJYXYBF", "BQSQYLJWFPLRHLJYYGJJYXYBF");
            entityMap.Add("BTZQYQSQRJEYQRDGXSD", "BTZQYQSQRJEYQRDGXSD");
            entityMap.Add("BTZQYTB", "BTZQYTB");
            entityMap.Add("BTZQYZCLRFPHZGJDSJ", "BTZQYZCLRFPHZGJDSJ");
            entityMap.Add("CBTZQYCHHJSTZQDDZC", "CBTZQYCHHJSTZQDDZC");
            entityMap.Add("CHHJSTZQRJEYQRDGXSD", "CHHJSTZQRJEYQRDGXSD");
            entityMap.Add("CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ", "CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("FDDBTZQYQSSYZC", "FDDBTZQYQSSYZC");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("HJ", "HJ");
            entityMap.Add("JSTZBL", "JSTZBL");
            entityMap.Add("QDZCZCGHSCSTZCBBF", "QDZCZCGHSCSTZCBBF");
            entityMap.Add("SHCSTZBL", "SHCSTZBL");
            entityMap.Add("TZBL", "TZBL");
            entityMap.Add("TZCB", "TZCB");
            entityMap.Add("TZXZTB", "TZXZTB");
            entityMap.Add("XM", "XM");
            entityMap.Add("YJDGSYBGSDLXHLDQYXZTZSYJE", "YJDGSYBGSDLXHLDQYXZTZSYJE");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// Query
        /// </summary>
        /// <param name="queryGUID">queryGUID</param>
        /// <returns></returns>
        public UC_SB_SDSNBA107011Entity QueryUC_SB_SDSNBA107011ByGUID(string queryGUID)
        {
            // Looks up one row by exact match on ZJ. Unlike the filter in
            // ScreenUC_SB_SDSNBA107011, this does not use a like pattern, so a partial key finds
            // nothing.
            try
            {
                //SQL
                string SQL = "select * from [UC_SB_SDSNBA107011] where [ZJ] = @QueryGUID";

                //parameter
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                //parameters: for Selecting
                parameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                //Selecting
                List<UC_SB_SDSNBA107011Entity> resultList = this.ExecuteQuery<UC_SB_SDSNBA107011Entity>(SQL, parameterList, System.Data.CommandType.Text, entityMap);

                //RESULT
                if (resultList.Count > 0)
                {
                    // Only the first row is returned. The query has no order by, so if several
                    // rows shared the same ZJ, which one comes first is decided by the database.
                    return resultList[0];
                }
                else
                {
                    // A missing key gives null, not an exception, so callers must test the result
                    // before reading its properties.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any failure from building the statement or from ExecuteQuery is passed on to the
                // caller, and no partial result is returned. The other methods catch and rethrow
                // in the same way.
                throw ex;
            }
        }

        /// <summary>
        /// Query all
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_SDSNBA107011Entity> QueryUC_SB_SDSNBA107011All()
        {
            // Reads every row with no filter and no order by, so the order of the list is whatever
            // the database returns.
            try
            {
                //SQL
                string SQL = "select * from [UC_SB_SDSNBA107011]";

                //Selecting
                List<UC_SB_SDSNBA107011Entity> resultList = this.ExecuteQuery<UC_SB_SDSNBA107011Entity>(SQL, CommandType.Text, entityMap);

                //RESULT
                if (resultList.Count > 0)
                {
                    // The list comes back exactly as ExecuteQuery built it, one entity per row.
                    return resultList;
                }
                else
                {
                    // An empty table yields null rather than an empty list, so a caller that
                    // iterates the result without a null check will throw when no rows exist.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Screen
        /// </summary>
        /// <param name="entity">entity</param>
        /// <returns></returns>
        public List<UC_SB_SDSNBA107011Entity> ScreenUC_SB_SDSNBA107011(UC_SB_SDSNBA107011Entity entity)
        {
            // Builds a filter from whichever properties of entity are filled in, ANDs the
            // conditions together, and returns the matches ordered by CZWDXH. The entity must not
            // be null, because its first property is read right away. An entity with nothing set
            // returns every row, the same as QueryUC_SB_SDSNBA107011All but sorted.
            try
            {
                //parameter
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                //SQL
                string SQL = "select * from [UC_SB_SDSNBA107011] where 1=1";

                // Each text property uses the same pattern. A null or empty value adds no
                // condition, and any other value is matched anywhere inside the column. For
                // example, BBXMBM "01" matches "A01" and "0123". Because the value sits inside a
                // LIKE pattern, % or _ typed by a user also acts as a wildcard.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    SQL += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    // The parameters are added in the same order their placeholders appear in the
                    // SQL. OleDb binds parameters by position, not by name, so this order must not
                    // change.
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    SQL += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BQSQYLJWFPLRHLJYYGJJYXYBF))
                {
                    SQL += " and [BQSQYLJWFPLRHLJYYGJJYXYBF] like '%'+@BQSQYLJWFPLRHLJYYGJJYXYBF+'%'";
                    parameterList.Add(new OleDbParameter("@BQSQYLJWFPLRHLJYYGJJYXYBF", entity.BQSQYLJWFPLRHLJYYGJJYXYBF));
                }
                if (!string.IsNullOrEmpty(entity.BTZQYQSQRJEYQRDGXSD))
                {
                    SQL += " and [BTZQYQSQRJEYQRDGXSD] like '%'+@BTZQYQSQRJEYQRDGXSD+'%'";
                    parameterList.Add(new OleDbParameter("@BTZQYQSQRJEYQRDGXSD", entity.BTZQYQSQRJEYQRDGXSD));
                }
                if (!string.IsNullOrEmpty(entity.BTZQYTB))
                {
                    SQL += " and [BTZQYTB] like '%'+@BTZQYTB+'%'";
                    parameterList.Add(new OleDbParameter("@BTZQYTB", entity.BTZQYTB));
                }
                if (!string.IsNullOrEmpty(entity.BTZQYZCLRFPHZGJDSJ))
                {
                    SQL += " and [BTZQYZCLRFPHZGJDSJ] like '%'+@BTZQYZCLRFPHZGJDSJ+'%'";
                    parameterList.Add(new OleDbParameter("@BTZQYZCLRFPHZGJDSJ", entity.BTZQYZCLRFPHZGJDSJ));
                }
                if (!string.IsNullOrEmpty(entity.CBTZQYCHHJSTZQDDZC))
                {
                    SQL += " and [CBTZQYCHHJSTZQDDZC] like '%'+@CBTZQYCHHJSTZQDDZC+'%'";
                    parameterList.Add(new OleDbParameter("@CBTZQYCHHJSTZQDDZC", entity.CBTZQYCHHJSTZQDDZC));
                }
                if (!string.IsNullOrEmpty(entity.CHHJSTZQRJEYQRDGXSD))
                {
                    SQL += " and [CHHJSTZQRJEYQRDGXSD] like '%'+@CHHJSTZQRJEYQRDGXSD+'%'";
                    parameterList.Add(new OleDbParameter("@CHHJSTZQRJEYQRDGXSD", entity.CHHJSTZQRJEYQRDGXSD));
                }
                if (!string.IsNullOrEmpty(entity.CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ))
                {
                    SQL += " and [CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ] like '%'+@CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ+'%'";
                    parameterList.Add(new OleDbParameter("@CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ", entity.CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    SQL += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is the only filter compared by equality and tested against null rather
                // than IsNullOrEmpty. Any non-null value, zero included if the type allows it,
                // adds the condition.
                if (entity.CZWDXH != null)
                {
                    SQL += " and [CZWDXH] = @CZWDXH";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.FDDBTZQYQSSYZC))
                {
                    SQL += " and [FDDBTZQYQSSYZC] like '%'+@FDDBTZQYQSSYZC+'%'";
                    parameterList.Add(new OleDbParameter("@FDDBTZQYQSSYZC", entity.FDDBTZQYQSSYZC));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    SQL += " and [GXR] like '%'+@GXR+'%'";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    SQL += " and [GXSJ] like '%'+@GXSJ+'%'";
                    parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    SQL += " and [HC] like '%'+@HC+'%'";
                    parameterList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    SQL += " and [HJ] like '%'+@HJ+'%'";
                    parameterList.Add(new OleDbParameter("@HJ", entity.HJ));
                }
                if (!string.IsNullOrEmpty(entity.JSTZBL))
                {
                    SQL += " and [JSTZBL] like '%'+@JSTZBL+'%'";
                    parameterList.Add(new OleDbParameter("@JSTZBL", entity.JSTZBL));
                }
                if (!string.IsNullOrEmpty(entity.QDZCZCGHSCSTZCBBF))
                {
                    SQL += " and [QDZCZCGHSCSTZCBBF] like '%'+@QDZCZCGHSCSTZCBBF+'%'";
                    parameterList.Add(new OleDbParameter("@QDZCZCGHSCSTZCBBF", entity.QDZCZCGHSCSTZCBBF));
                }
                if (!string.IsNullOrEmpty(entity.SHCSTZBL))
                {
                    SQL += " and [SHCSTZBL] like '%'+@SHCSTZBL+'%'";
                    parameterList.Add(new OleDbParameter("@SHCSTZBL", entity.SHCSTZBL));
                }
                if (!string.IsNullOrEmpty(entity.TZBL))
                {
                    SQL += " and [TZBL] like '%'+@TZBL+'%'";
                    parameterList.Add(new OleDbParameter("@TZBL", entity.TZBL));
                }
                if (!string.IsNullOrEmpty(entity.TZCB))
                {
                    SQL += " and [TZCB] like '%'+@TZCB+'%'";
                    parameterList.Add(new OleDbParameter("@TZCB", entity.TZCB));
                }
                if (!string.IsNullOrEmpty(entity.TZXZTB))
                {
                    SQL += " and [TZXZTB] like '%'+@TZXZTB+'%'";
                    parameterList.Add(new OleDbParameter("@TZXZTB", entity.TZXZTB));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    SQL += " and [XM] like '%'+@XM+'%'";
                    parameterList.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.YJDGSYBGSDLXHLDQYXZTZSYJE))
                {
                    SQL += " and [YJDGSYBGSDLXHLDQYXZTZSYJE] like '%'+@YJDGSYBGSDLXHLDQYXZTZSYJE+'%'";
                    parameterList.Add(new OleDbParameter("@YJDGSYBGSDLXHLDQYXZTZSYJE", entity.YJDGSYBGSDLXHLDQYXZTZSYJE));
                }
                // ZJ is also matched as a substring here, so a partial key can return several
                // rows. For an exact key lookup, use QueryUC_SB_SDSNBA107011ByGUID instead.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    SQL += " and [ZJ] like '%'+@ZJ+'%'";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                    // The sort is added after all the filters so that it stays the last clause of
                    // the statement. Rows with equal CZWDXH have no further ordering.
                    SQL += " order by [CZWDXH]";
                //Selecting
                List<UC_SB_SDSNBA107011Entity> resultList = this.ExecuteQuery<UC_SB_SDSNBA107011Entity>(SQL, parameterList, CommandType.Text, entityMap);

                //RESULT
                if (resultList.Count > 0)
                {
                    // Returns every matching row in CZWDXH order.
                    return resultList;
                }
                else
                {
                    // No matching rows gives null, as with QueryUC_SB_SDSNBA107011All, so callers
                    // need a null check before using the list.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="entity">entity</param>
        /// <returns></returns>
        public int InsertUC_SB_SDSNBA107011(UC_SB_SDSNBA107011Entity entity)
        {
            // Inserts one row using only the properties that hold a value. It builds the column
            // list and the values list in two passes with identical conditions, so the nth column
            // always lines up with the nth placeholder and the nth parameter. Properties that are
            // null or empty are left out of the statement, so an empty string is never stored
            // through this method. ZJ is written only when the caller has set it.
            try
            {
                //parameter
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                //SQL
                string SQL = "insert into [UC_SB_SDSNBA107011](";
                // First pass: appends each bracketed column name followed by a comma. The trailing
                // comma is removed after the pass.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    SQL += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    SQL += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BQSQYLJWFPLRHLJYYGJJYXYBF))
                {
                    SQL += "[BQSQYLJWFPLRHLJYYGJJYXYBF],";
                }
                if (!string.IsNullOrEmpty(entity.BTZQYQSQRJEYQRDGXSD))
                {
                    SQL += "[BTZQYQSQRJEYQRDGXSD],";
                }
                if (!string.IsNullOrEmpty(entity.BTZQYTB))
                {
                    SQL += "[BTZQYTB],";
                }
                if (!string.IsNullOrEmpty(entity.BTZQYZCLRFPHZGJDSJ))
                {
                    SQL += "[BTZQYZCLRFPHZGJDSJ],";
                }
                if (!string.IsNullOrEmpty(entity.CBTZQYCHHJSTZQDDZC))
                {
                    SQL += "[CBTZQYCHHJSTZQDDZC],";
                }
                if (!string.IsNullOrEmpty(entity.CHHJSTZQRJEYQRDGXSD))
                {
                    SQL += "[CHHJSTZQRJEYQRDGXSD],";
                }
                if (!string.IsNullOrEmpty(entity.CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ))
                {
                    SQL += "[CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    SQL += "[CZWDBH],";
                }
                // CZWDXH is included whenever it is not null. This is the same test used for it in
                // the values pass, which keeps the two lists the same length.
                if (entity.CZWDXH != null)
                {
                    SQL += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.FDDBTZQYQSSYZC))
                {
                    SQL += "[FDDBTZQYQSSYZC],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    SQL += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    SQL += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    SQL += "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    SQL += "[HJ],";
                }
                if (!string.IsNullOrEmpty(entity.JSTZBL))
                {
                    SQL += "[JSTZBL],";
                }
                if (!string.IsNullOrEmpty(entity.QDZCZCGHSCSTZCBBF))
                {
                    SQL += "[QDZCZCGHSCSTZCBBF],";
                }
                if (!string.IsNullOrEmpty(entity.SHCSTZBL))
                {
                    SQL += "[SHCSTZBL],";
                }
                if (!string.IsNullOrEmpty(entity.TZBL))
                {
                    SQL += "[TZBL],";
                }
                if (!string.IsNullOrEmpty(entity.TZCB))
                {
                    SQL += "[TZCB],";
                }
                if (!string.IsNullOrEmpty(entity.TZXZTB))
                {
                    SQL += "[TZXZTB],";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    SQL += "[XM],";
                }
                if (!string.IsNullOrEmpty(entity.YJDGSYBGSDLXHLDQYXZTZSYJE))
                {
                    SQL += "[YJDGSYBGSDLXHLDQYXZTZSYJE],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    SQL += "[ZJ],";
                }
                // Removes the last character, which is the trailing comma left by the final column
                // appended.
                SQL = SQL.Substring(0, SQL.Length - 1);
                SQL += ") values (";
                #region add the SQL parameters

                // Second pass: the conditions and their order must match the column pass exactly.
                // A condition that differs, or a field that is moved in only one pass, would put a
                // value under the wrong column. It would also break OleDb's binding by position.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    SQL += "@BBXMBM,";
                    // Each parameter is added right after its placeholder, so the parameter list
                    // follows the order of the placeholders in the SQL.
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    SQL += "@BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BQSQYLJWFPLRHLJYYGJJYXYBF))
                {
                    SQL += "@BQSQYLJWFPLRHLJYYGJJYXYBF,";
                    parameterList.Add(new OleDbParameter("@BQSQYLJWFPLRHLJYYGJJYXYBF", entity.BQSQYLJWFPLRHLJYYGJJYXYBF));
                }
                if (!string.IsNullOrEmpty(entity.BTZQYQSQRJEYQRDGXSD))
                {
                    SQL += "@BTZQYQSQRJEYQRDGXSD,";
                    parameterList.Add(new OleDbParameter("@BTZQYQSQRJEYQRDGXSD", entity.BTZQYQSQRJEYQRDGXSD));
                }
                if (!string.IsNullOrEmpty(entity.BTZQYTB))
                {
                    SQL += "@BTZQYTB,";
                    parameterList.Add(new OleDbParameter("@BTZQYTB", entity.BTZQYTB));
                }
                if (!string.IsNullOrEmpty(entity.BTZQYZCLRFPHZGJDSJ))
                {
                    SQL += "@BTZQYZCLRFPHZGJDSJ,";
                    parameterList.Add(new OleDbParameter("@BTZQYZCLRFPHZGJDSJ", entity.BTZQYZCLRFPHZGJDSJ));
                }
                if (!string.IsNullOrEmpty(entity.CBTZQYCHHJSTZQDDZC))
                {
                    SQL += "@CBTZQYCHHJSTZQDDZC,";
                    parameterList.Add(new OleDbParameter("@CBTZQYCHHJSTZQDDZC", entity.CBTZQYCHHJSTZQDDZC));
                }
                if (!string.IsNullOrEmpty(entity.CHHJSTZQRJEYQRDGXSD))
                {
                    SQL += "@CHHJSTZQRJEYQRDGXSD,";
                    parameterList.Add(new OleDbParameter("@CHHJSTZQRJEYQRDGXSD", entity.CHHJSTZQRJEYQRDGXSD));
                }
                if (!string.IsNullOrEmpty(entity.CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ))
                {
                    SQL += "@CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ,";
                    parameterList.Add(new OleDbParameter("@CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ", entity.CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    SQL += "@CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // Same null test as the CZWDXH column entry above, so the value and its column are
                // either both present or both absent.
                if (entity.CZWDXH != null)
                {
                    SQL += "@CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.FDDBTZQYQSSYZC))
                {
                    SQL += "@FDDBTZQYQSSYZC,";
                    parameterList.Add(new OleDbParameter("@FDDBTZQYQSSYZC", entity.FDDBTZQYQSSYZC));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    SQL += "@GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    SQL += "@GXSJ,";
                    parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    SQL += "@HC,";
                    parameterList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    SQL += "@HJ,";
                    parameterList.Add(new OleDbParameter("@HJ", entity.HJ));
                }
                if (!string.IsNullOrEmpty(entity.JSTZBL))
                {
                    SQL += "@JSTZBL,";
                    parameterList.Add(new OleDbParameter("@JSTZBL", entity.JSTZBL));
                }
                if (!string.IsNullOrEmpty(entity.QDZCZCGHSCSTZCBBF))
                {
                    SQL += "@QDZCZCGHSCSTZCBBF,";
                    parameterList.Add(new OleDbParameter("@QDZCZCGHSCSTZCBBF", entity.QDZCZCGHSCSTZCBBF));
                }
                if (!string.IsNullOrEmpty(entity.SHCSTZBL))
                {
                    SQL += "@SHCSTZBL,";
                    parameterList.Add(new OleDbParameter("@SHCSTZBL", entity.SHCSTZBL));
                }
                if (!string.IsNullOrEmpty(entity.TZBL))
                {
                    SQL += "@TZBL,";
                    parameterList.Add(new OleDbParameter("@TZBL", entity.TZBL));
                }
                if (!string.IsNullOrEmpty(entity.TZCB))
                {
                    SQL += "@TZCB,";
                    parameterList.Add(new OleDbParameter("@TZCB", entity.TZCB));
                }
                if (!string.IsNullOrEmpty(entity.TZXZTB))
                {
                    SQL += "@TZXZTB,";
                    parameterList.Add(new OleDbParameter("@TZXZTB", entity.TZXZTB));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    SQL += "@XM,";
                    parameterList.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.YJDGSYBGSDLXHLDQYXZTZSYJE))
                {
                    SQL += "@YJDGSYBGSDLXHLDQYXZTZSYJE,";
                    parameterList.Add(new OleDbParameter("@YJDGSYBGSDLXHLDQYXZTZSYJE", entity.YJDGSYBGSDLXHLDQYXZTZSYJE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    SQL += "@ZJ,";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Removes the trailing comma of the values list before closing it. For example,
                // with only BBXMBM and ZJ set, the final text is insert into
                // [UC_SB_SDSNBA107011]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ).
                SQL = SQL.Substring(0, SQL.Length - 1);
                SQL += ")";
                #endregion
                // Returns ExecuteCompilation's result unchanged to the caller.
                return this.ExecuteCompilation(SQL, parameterList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Update
        /// </summary>
        /// <param name="entity">entity</param>
        /// <returns></returns>
        public int UpdateUC_SB_SDSNBA107011(UC_SB_SDSNBA107011Entity entity)
        {
            // Overwrites every column except ZJ on the row whose ZJ equals entity.ZJ. Unlike
            // insert, a property that is null or empty is not skipped but written as DBNull.
            // Clearing a property on the entity therefore clears that column, and an entity loaded
            // with only some fields will blank out the others. The entity must not be null.
            try
            {
                //parameter
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                //SQL
                string SQL = "update [UC_SB_SDSNBA107011] set ";

                #region add the SQL parameters

                // Both branches append the same SET clause and differ only in the parameter value:
                // the text itself, or DBNull.Value when the property is null or empty. Because of
                // this, the statement always has the same shape, with 24 assignments.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    SQL += "[BBXMBM] = @BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    SQL += "[BBXMBM] = @BBXMBM,";
                    // DBNull.Value, not null, is what the provider sends as SQL NULL. An empty
                    // string on the entity is also stored as NULL here.
                    parameterList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    SQL += "[BBXMMC] = @BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    SQL += "[BBXMMC] = @BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BQSQYLJWFPLRHLJYYGJJYXYBF))
                {
                    SQL += "[BQSQYLJWFPLRHLJYYGJJYXYBF] = @BQSQYLJWFPLRHLJYYGJJYXYBF,";
                    parameterList.Add(new OleDbParameter("@BQSQYLJWFPLRHLJYYGJJYXYBF", entity.BQSQYLJWFPLRHLJYYGJJYXYBF));
                }
                else
                {
                    SQL += "[BQSQYLJWFPLRHLJYYGJJYXYBF] = @BQSQYLJWFPLRHLJYYGJJYXYBF,";
                    parameterList.Add(new OleDbParameter("@BQSQYLJWFPLRHLJYYGJJYXYBF", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BTZQYQSQRJEYQRDGXSD))
                {
                    SQL += "[BTZQYQSQRJEYQRDGXSD] = @BTZQYQSQRJEYQRDGXSD,";
                    parameterList.Add(new OleDbParameter("@BTZQYQSQRJEYQRDGXSD", entity.BTZQYQSQRJEYQRDGXSD));
                }
                else
                {
                    SQL += "[BTZQYQSQRJEYQRDGXSD] = @BTZQYQSQRJEYQRDGXSD,";
                    parameterList.Add(new OleDbParameter("@BTZQYQSQRJEYQRDGXSD", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BTZQYTB))
                {
                    SQL += "[BTZQYTB] = @BTZQYTB,";
                    parameterList.Add(new OleDbParameter("@BTZQYTB", entity.BTZQYTB));
                }
                else
                {
                    SQL += "[BTZQYTB] = @BTZQYTB,";
                    parameterList.Add(new OleDbParameter("@BTZQYTB", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BTZQYZCLRFPHZGJDSJ))
                {
                    SQL += "[BTZQYZCLRFPHZGJDSJ] = @BTZQYZCLRFPHZGJDSJ,";
                    parameterList.Add(new OleDbParameter("@BTZQYZCLRFPHZGJDSJ", entity.BTZQYZCLRFPHZGJDSJ));
                }
                else
                {
                    SQL += "[BTZQYZCLRFPHZGJDSJ] = @BTZQYZCLRFPHZGJDSJ,";
                    parameterList.Add(new OleDbParameter("@BTZQYZCLRFPHZGJDSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CBTZQYCHHJSTZQDDZC))
                {
                    SQL += "[CBTZQYCHHJSTZQDDZC] = @CBTZQYCHHJSTZQDDZC,";
                    parameterList.Add(new OleDbParameter("@CBTZQYCHHJSTZQDDZC", entity.CBTZQYCHHJSTZQDDZC));
                }
                else
                {
                    SQL += "[CBTZQYCHHJSTZQDDZC] = @CBTZQYCHHJSTZQDDZC,";
                    parameterList.Add(new OleDbParameter("@CBTZQYCHHJSTZQDDZC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CHHJSTZQRJEYQRDGXSD))
                {
                    SQL += "[CHHJSTZQRJEYQRDGXSD] = @CHHJSTZQRJEYQRDGXSD,";
                    parameterList.Add(new OleDbParameter("@CHHJSTZQRJEYQRDGXSD", entity.CHHJSTZQRJEYQRDGXSD));
                }
                else
                {
                    SQL += "[CHHJSTZQRJEYQRDGXSD] = @CHHJSTZQRJEYQRDGXSD,";
                    parameterList.Add(new OleDbParameter("@CHHJSTZQRJEYQRDGXSD", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ))
                {
                    SQL += "[CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ] = @CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ,";
                    parameterList.Add(new OleDbParameter("@CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ", entity.CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ));
                }
                else
                {
                    SQL += "[CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ] = @CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ,";
                    parameterList.Add(new OleDbParameter("@CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    SQL += "[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    SQL += "[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is tested against null like everywhere else in the file. A null value
                // writes SQL NULL to the sort column used by ScreenUC_SB_SDSNBA107011.
                if (entity.CZWDXH != null)
                {
                    SQL += "[CZWDXH] = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    SQL += "[CZWDXH] = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.FDDBTZQYQSSYZC))
                {
                    SQL += "[FDDBTZQYQSSYZC] = @FDDBTZQYQSSYZC,";
                    parameterList.Add(new OleDbParameter("@FDDBTZQYQSSYZC", entity.FDDBTZQYQSSYZC));
                }
                else
                {
                    SQL += "[FDDBTZQYQSSYZC] = @FDDBTZQYQSSYZC,";
                    parameterList.Add(new OleDbParameter("@FDDBTZQYQSSYZC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    SQL += "[GXR] = @GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    SQL += "[GXR] = @GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    SQL += "[GXSJ] = @GXSJ,";
                    parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    SQL += "[GXSJ] = @GXSJ,";
                    parameterList.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    SQL += "[HC] = @HC,";
                    parameterList.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    SQL += "[HC] = @HC,";
                    parameterList.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    SQL += "[HJ] = @HJ,";
                    parameterList.Add(new OleDbParameter("@HJ", entity.HJ));
                }
                else
                {
                    SQL += "[HJ] = @HJ,";
                    parameterList.Add(new OleDbParameter("@HJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JSTZBL))
                {
                    SQL += "[JSTZBL] = @JSTZBL,";
                    parameterList.Add(new OleDbParameter("@JSTZBL", entity.JSTZBL));
                }
                else
                {
                    SQL += "[JSTZBL] = @JSTZBL,";
                    parameterList.Add(new OleDbParameter("@JSTZBL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QDZCZCGHSCSTZCBBF))
                {
                    SQL += "[QDZCZCGHSCSTZCBBF] = @QDZCZCGHSCSTZCBBF,";
                    parameterList.Add(new OleDbParameter("@QDZCZCGHSCSTZCBBF", entity.QDZCZCGHSCSTZCBBF));
                }
                else
                {
                    SQL += "[QDZCZCGHSCSTZCBBF] = @QDZCZCGHSCSTZCBBF,";
                    parameterList.Add(new OleDbParameter("@QDZCZCGHSCSTZCBBF", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SHCSTZBL))
                {
                    SQL += "[SHCSTZBL] = @SHCSTZBL,";
                    parameterList.Add(new OleDbParameter("@SHCSTZBL", entity.SHCSTZBL));
                }
                else
                {
                    SQL += "[SHCSTZBL] = @SHCSTZBL,";
                    parameterList.Add(new OleDbParameter("@SHCSTZBL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.TZBL))
                {
                    SQL += "[TZBL] = @TZBL,";
                    parameterList.Add(new OleDbParameter("@TZBL", entity.TZBL));
                }
                else
                {
                    SQL += "[TZBL] = @TZBL,";
                    parameterList.Add(new OleDbParameter("@TZBL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.TZCB))
                {
                    SQL += "[TZCB] = @TZCB,";
                    parameterList.Add(new OleDbParameter("@TZCB", entity.TZCB));
                }
                else
                {
                    SQL += "[TZCB] = @TZCB,";
                    parameterList.Add(new OleDbParameter("@TZCB", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.TZXZTB))
                {
                    SQL += "[TZXZTB] = @TZXZTB,";
                    parameterList.Add(new OleDbParameter("@TZXZTB", entity.TZXZTB));
                }
                else
                {
                    SQL += "[TZXZTB] = @TZXZTB,";
                    parameterList.Add(new OleDbParameter("@TZXZTB", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    SQL += "[XM] = @XM,";
                    parameterList.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    SQL += "[XM] = @XM,";
                    parameterList.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YJDGSYBGSDLXHLDQYXZTZSYJE))
                {
                    SQL += "[YJDGSYBGSDLXHLDQYXZTZSYJE] = @YJDGSYBGSDLXHLDQYXZTZSYJE,";
                    parameterList.Add(new OleDbParameter("@YJDGSYBGSDLXHLDQYXZTZSYJE", entity.YJDGSYBGSDLXHLDQYXZTZSYJE));
                }
                else
                {
                    SQL += "[YJDGSYBGSDLXHLDQYXZTZSYJE] = @YJDGSYBGSDLXHLDQYXZTZSYJE,";
                    parameterList.Add(new OleDbParameter("@YJDGSYBGSDLXHLDQYXZTZSYJE", DBNull.Value));
                }
                // Since all 24 assignments are always appended, this always removes a real
                // trailing comma.
                SQL = SQL.Substring(0, SQL.Length - 1);
                
                #endregion

                // ZJ is used only in the WHERE clause and never in the SET list, so this method
                // cannot change a row's key. The condition is added after the comma is trimmed so
                // that it is not cut off.
                SQL += " where ZJ = @ZJ";
                // @ZJ is added last because its placeholder comes last in the SQL. This matches
                // OleDb's binding by position. If entity.ZJ matches no row, the statement changes
                // nothing, and no exception is raised here.
                parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                // Returns ExecuteCompilation's result unchanged.
                return this.ExecuteCompilation(SQL, parameterList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="deleteGUID">deleteGUID</param>
        /// <returns></returns>
        public int DeleteUC_SB_SDSNBA107011(string deleteGUID)
        {
            // Deletes by exact match on ZJ, using the same key that QueryUC_SB_SDSNBA107011ByGUID
            // reads and that UpdateUC_SB_SDSNBA107011 targets.
            try
            {
                //SQL
                string SQL = "delete from [UC_SB_SDSNBA107011] where [ZJ] = @DeleteGUID";

                //parameter
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                //parameters: for Deleting
                parameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                //Deleting
                return this.ExecuteCompilation(SQL, parameterList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                // A failed delete is passed on to the caller, and nothing here retries or hides
                // it.
                throw ex;
            }
        }


        /// <summary>
        /// Deletes every row whose CZWDBH equals the argument exactly, so it can remove many rows
        /// in one call, unlike the delete by ZJ. The match is an equality test, not the like
        /// pattern that ScreenUC_SB_SDSNBA107011 uses for this column.
        /// </summary>
        public int DeleteUC_SB_SDSNBA107011ByCZWDBH(string CZWDBH)
        {
            // The single parameter fills the only placeholder, so there is no ordering concern,
            // unlike in the insert and update builders.
            try
            {
                //SQL
                string SQL = "delete from [UC_SB_SDSNBA107011] where [CZWDBH] = @CZWDBH";

                //parameter
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                //parameters: for Deleting
                parameterList.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                //Deleting
                return this.ExecuteCompilation(SQL, parameterList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                // Failures are passed on to the caller in the same way as in the other methods.
                throw ex;
            }
        }
    }
}
