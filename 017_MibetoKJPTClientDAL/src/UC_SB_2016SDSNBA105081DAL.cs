/*
 * Reads and writes rows of the UC_SB_2016SDSNBA105081 table through the query and execute helpers
 * inherited from SDSNBBaseDAL, building each SQL statement as text with named OleDb parameters. A
 * column-to-property map filled once in the constructor is handed to every read so the base class
 * can fill UC_SB_2016SDSNBA105081Entity objects from result rows. Reads fetch one row by its ZJ
 * key, list the whole table, or filter on any non-empty entity field. Writes insert only the
 * non-empty fields, overwrite every non-key column of the row matched by ZJ, or delete by ZJ or by
 * CZWDBH. Every method passes any exception on to its caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;
using System.Data.SQLite;


namespace Mibeto.KJPT.ClientDAL
{

    /// <summary>
    /// Data access for one table, with one public method per operation. The only state is the
    /// column map, so instances hold no connection or per-call data of their own; each call builds
    /// a fresh SQL string and parameter list.
    /// </summary>
    public class UC_SB_2016SDSNBA105081DAL : SDSNBBaseDAL
    {

        /// <summary>
        /// Column map passed to every ExecuteQuery call, pairing each table column with an entity
        /// property. It is filled in the constructor and never changed afterwards, so all reads on
        /// one instance share the same 28 pairs.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills the column map before any query can run, since the query methods pass it straight
        /// to ExecuteQuery and rely on it being complete. Dictionary.Add throws on a repeated key,
        /// so a duplicated entry here makes construction itself fail.
        /// </summary>
        public UC_SB_2016SDSNBA105081DAL()
        {
            // Each key equals its value, so column names and property names are used unchanged; a
            // column added to the table has to be added here as well, or the base reader has no
            // pair for it.
            entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("DZSBSSZJKCE", "DZSBSSZJKCE");
			entityMap.Add("DZSBYZ", "DZSBYZ");
			entityMap.Add("FJHCLCJXHQTSCSBSSZJKCE", "FJHCLCJXHQTSCSBSSZJKCE");
			entityMap.Add("FJHCLCJXHQTSCSBYZ", "FJHCLCJXHQTSCSBYZ");
			entityMap.Add("FJHCLCYWDYSGJSSZJKCE", "FJHCLCYWDYSGJSSZJKCE");
			entityMap.Add("FJHCLCYWDYSGJYZ", "FJHCLCYWDYSGJYZ");
			entityMap.Add("FWJZWSSZJKCE", "FWJZWSSZJKCE");
			entityMap.Add("FWJZWYZ", "FWJZWYZ");
			entityMap.Add("GXR", "GXR");
			entityMap.Add("GXSJ", "GXSJ");
			entityMap.Add("QTSSZJKCE", "QTSSZJKCE");
			entityMap.Add("QTYZ", "QTYZ");
			entityMap.Add("SSZJKCEHJJSZJYHTJE", "SSZJKCEHJJSZJYHTJE");
			entityMap.Add("SSZJKCEHJKJZJE", "SSZJKCEHJKJZJE");
			entityMap.Add("SSZJKCEHJNSJSE", "SSZJKCEHJNSJSE");
			entityMap.Add("SSZJKCEHJSSZJE", "SSZJKCEHJSSZJE");
			entityMap.Add("SSZJKCEHJYZ", "SSZJKCEHJYZ");
			entityMap.Add("SSZJKCEHJZCZJE", "SSZJKCEHJZCZJE");
			entityMap.Add("XH", "XH");
			entityMap.Add("XM", "XM");
			entityMap.Add("XM1", "XM1");
			entityMap.Add("YSCJYHDXGDQJGJJJSSZJKCE", "YSCJYHDXGDQJGJJJSSZJKCE");
			entityMap.Add("YSCJYHDXGDQJGJJJYZ", "YSCJYHDXGDQJGJJJYZ");
			// ZJ is the key column that the lookup, update and delete-by-key methods match on with
			// equality.
			entityMap.Add("ZJ", "ZJ");

        }

        /// <summary>
        /// Returns the single row whose ZJ equals queryGUID, or null when no row matches. If
        /// several rows shared that ZJ, only the first row returned by ExecuteQuery is used and the
        /// rest are ignored.
        /// </summary>
        public UC_SB_2016SDSNBA105081Entity QueryUC_SB_2016SDSNBA105081ByGUID(string queryGUID)
        {
            // The try block only catches and rethrows, so failures while building the command or
            // running the query reach the caller unchanged in kind.
            try
            {
               
                //组织sql
                string sql = "select * from [UC_SB_2016SDSNBA105081] where [ZJ] = @QueryGUID";

                // The key is sent as a parameter rather than pasted into the SQL text, so its
                // content is never parsed as SQL.
                List<OleDbParameter> sqlParameters = new List<OleDbParameter>();
                sqlParameters.Add(new OleDbParameter("@QueryGUID",queryGUID));

                // ExecuteQuery takes the SQL, its parameters, the command type and the column map,
                // and returns a list of filled entities; the code below only reads its Count and
                // first element.
                List<UC_SB_2016SDSNBA105081Entity> entitys = ExecuteQuery<UC_SB_2016SDSNBA105081Entity>(sql, sqlParameters, CommandType.Text, entityMap);

                // An empty list means no match; the method turns it into null, so callers must
                // test for null rather than for an empty result.
                if (entitys.Count > 0)
                {
                    return entitys[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                // Reached only on failure; a missing row never throws, it returns null above.
                throw ex;
            }
        }

        /// <summary>
        /// Lists every row of the table with no filter and no ordering, so the row order is
        /// whatever the database returns.
        /// </summary>
        public List<UC_SB_2016SDSNBA105081Entity> QueryUC_SB_2016SDSNBA105081All()
        {
            try
            {
              
                //组织sql
                string sql = "select * from [UC_SB_2016SDSNBA105081]";


                // This ExecuteQuery overload takes no parameter list, since the statement has no
                // placeholders.
                List<UC_SB_2016SDSNBA105081Entity> entitys = ExecuteQuery<UC_SB_2016SDSNBA105081Entity>(sql, CommandType.Text, entityMap);


                // An empty table gives null instead of an empty list, so a caller that loops over
                // the result has to check for null first.
                if (entitys.Count > 0)
                {
                    return entitys;
                }
                return null;
            }
            catch (Exception ex)
            {
                // Only real failures end up here; an empty table is reported as null above, not as
                // an exception.
                throw ex;
            }
        }

        /// <summary>
        /// Builds a filter from every non-empty field of entity and returns the rows that match all
        /// of them, or null when none do. Text fields match as substrings through LIKE, so ZJ here
        /// is a partial match, unlike the exact ZJ test in the lookup. If every field is empty,
        /// only 1=1 remains and every row of the table comes back. A null entity throws on the
        /// first field access and that exception reaches the caller.
        /// </summary>
        public List<UC_SB_2016SDSNBA105081Entity> ScreenUC_SB_2016SDSNBA105081(UC_SB_2016SDSNBA105081Entity entity)
        {
            try
            {
               // Parameters are added in the same order their placeholders are appended to the
               // text, which keeps them matched for a provider that binds by position.
               List<OleDbParameter> sqlParameters = new List<OleDbParameter>();
            
               //组织sql
               string sql = "select * from [UC_SB_2016SDSNBA105081] where 1=1";

               // Each field is tested on its own, so conditions combine with AND. Example: if only
               // BBXMBM is "A1" and XM is "x" pass their tests, the text ends in "where 1=1 and
               // [BBXMBM] like '%'+@BBXMBM+'%' and [XM] like '%'+@XM+'%'" and two parameters are
               // sent in that order.
               if (!string.IsNullOrEmpty(entity.BBXMBM)) { sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";  sqlParameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM)); }
			   if (!string.IsNullOrEmpty(entity.BBXMMC)) { sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";  sqlParameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC)); }
			   if (!string.IsNullOrEmpty(entity.CZWDBH)) { sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";  sqlParameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH)); }
			   // CZWDXH is the one field tested through its ToString text and compared with =
			   // instead of LIKE, so it must equal the stored value exactly; it is included
			   // whenever that text is non-empty.
			   if (!string.IsNullOrEmpty(entity.CZWDXH.ToString())) { sql += " and [CZWDXH] = @CZWDXH";  sqlParameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH)); }
			   if (!string.IsNullOrEmpty(entity.DZSBSSZJKCE)) { sql += " and [DZSBSSZJKCE] like '%'+@DZSBSSZJKCE+'%'";  sqlParameters.Add(new OleDbParameter("@DZSBSSZJKCE", entity.DZSBSSZJKCE)); }
			   if (!string.IsNullOrEmpty(entity.DZSBYZ)) { sql += " and [DZSBYZ] like '%'+@DZSBYZ+'%'";  sqlParameters.Add(new OleDbParameter("@DZSBYZ", entity.DZSBYZ)); }
			   if (!string.IsNullOrEmpty(entity.FJHCLCJXHQTSCSBSSZJKCE)) { sql += " and [FJHCLCJXHQTSCSBSSZJKCE] like '%'+@FJHCLCJXHQTSCSBSSZJKCE+'%'";  sqlParameters.Add(new OleDbParameter("@FJHCLCJXHQTSCSBSSZJKCE", entity.FJHCLCJXHQTSCSBSSZJKCE)); }
			   if (!string.IsNullOrEmpty(entity.FJHCLCJXHQTSCSBYZ)) { sql += " and [FJHCLCJXHQTSCSBYZ] like '%'+@FJHCLCJXHQTSCSBYZ+'%'";  sqlParameters.Add(new OleDbParameter("@FJHCLCJXHQTSCSBYZ", entity.FJHCLCJXHQTSCSBYZ)); }
			   if (!string.IsNullOrEmpty(entity.FJHCLCYWDYSGJSSZJKCE)) { sql += " and [FJHCLCYWDYSGJSSZJKCE] like '%'+@FJHCLCYWDYSGJSSZJKCE+'%'";  sqlParameters.Add(new OleDbParameter("@FJHCLCYWDYSGJSSZJKCE", entity.FJHCLCYWDYSGJSSZJKCE)); }
			   if (!string.IsNullOrEmpty(entity.FJHCLCYWDYSGJYZ)) { sql += " and [FJHCLCYWDYSGJYZ] like '%'+@FJHCLCYWDYSGJYZ+'%'";  sqlParameters.Add(new OleDbParameter("@FJHCLCYWDYSGJYZ", entity.FJHCLCYWDYSGJYZ)); }
			   if (!string.IsNullOrEmpty(entity.FWJZWSSZJKCE)) { sql += " and [FWJZWSSZJKCE] like '%'+@FWJZWSSZJKCE+'%'";  sqlParameters.Add(new OleDbParameter("@FWJZWSSZJKCE", entity.FWJZWSSZJKCE)); }
			   if (!string.IsNullOrEmpty(entity.FWJZWYZ)) { sql += " and [FWJZWYZ] like '%'+@FWJZWYZ+'%'";  sqlParameters.Add(new OleDbParameter("@FWJZWYZ", entity.FWJZWYZ)); }
			   // The value is placed inside '%' wildcards in SQL, so a value "ab" matches any
			   // stored text that contains "ab" anywhere.
			   if (!string.IsNullOrEmpty(entity.GXR)) { sql += " and [GXR] like '%'+@GXR+'%'";  sqlParameters.Add(new OleDbParameter("@GXR", entity.GXR)); }
			   if (!string.IsNullOrEmpty(entity.GXSJ)) { sql += " and [GXSJ] like '%'+@GXSJ+'%'";  sqlParameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ)); }
			   if (!string.IsNullOrEmpty(entity.QTSSZJKCE)) { sql += " and [QTSSZJKCE] like '%'+@QTSSZJKCE+'%'";  sqlParameters.Add(new OleDbParameter("@QTSSZJKCE", entity.QTSSZJKCE)); }
			   if (!string.IsNullOrEmpty(entity.QTYZ)) { sql += " and [QTYZ] like '%'+@QTYZ+'%'";  sqlParameters.Add(new OleDbParameter("@QTYZ", entity.QTYZ)); }
			   if (!string.IsNullOrEmpty(entity.SSZJKCEHJJSZJYHTJE)) { sql += " and [SSZJKCEHJJSZJYHTJE] like '%'+@SSZJKCEHJJSZJYHTJE+'%'";  sqlParameters.Add(new OleDbParameter("@SSZJKCEHJJSZJYHTJE", entity.SSZJKCEHJJSZJYHTJE)); }
			   if (!string.IsNullOrEmpty(entity.SSZJKCEHJKJZJE)) { sql += " and [SSZJKCEHJKJZJE] like '%'+@SSZJKCEHJKJZJE+'%'";  sqlParameters.Add(new OleDbParameter("@SSZJKCEHJKJZJE", entity.SSZJKCEHJKJZJE)); }
			   if (!string.IsNullOrEmpty(entity.SSZJKCEHJNSJSE)) { sql += " and [SSZJKCEHJNSJSE] like '%'+@SSZJKCEHJNSJSE+'%'";  sqlParameters.Add(new OleDbParameter("@SSZJKCEHJNSJSE", entity.SSZJKCEHJNSJSE)); }
			   if (!string.IsNullOrEmpty(entity.SSZJKCEHJSSZJE)) { sql += " and [SSZJKCEHJSSZJE] like '%'+@SSZJKCEHJSSZJE+'%'";  sqlParameters.Add(new OleDbParameter("@SSZJKCEHJSSZJE", entity.SSZJKCEHJSSZJE)); }
			   if (!string.IsNullOrEmpty(entity.SSZJKCEHJYZ)) { sql += " and [SSZJKCEHJYZ] like '%'+@SSZJKCEHJYZ+'%'";  sqlParameters.Add(new OleDbParameter("@SSZJKCEHJYZ", entity.SSZJKCEHJYZ)); }
			   if (!string.IsNullOrEmpty(entity.SSZJKCEHJZCZJE)) { sql += " and [SSZJKCEHJZCZJE] like '%'+@SSZJKCEHJZCZJE+'%'";  sqlParameters.Add(new OleDbParameter("@SSZJKCEHJZCZJE", entity.SSZJKCEHJZCZJE)); }
			   if (!string.IsNullOrEmpty(entity.XH)) { sql += " and [XH] like '%'+@XH+'%'";  sqlParameters.Add(new OleDbParameter("@XH", entity.XH)); }
			   if (!string.IsNullOrEmpty(entity.XM)) { sql += " and [XM] like '%'+@XM+'%'";  sqlParameters.Add(new OleDbParameter("@XM", entity.XM)); }
			   if (!string.IsNullOrEmpty(entity.XM1)) { sql += " and [XM1] like '%'+@XM1+'%'";  sqlParameters.Add(new OleDbParameter("@XM1", entity.XM1)); }
			   if (!string.IsNullOrEmpty(entity.YSCJYHDXGDQJGJJJSSZJKCE)) { sql += " and [YSCJYHDXGDQJGJJJSSZJKCE] like '%'+@YSCJYHDXGDQJGJJJSSZJKCE+'%'";  sqlParameters.Add(new OleDbParameter("@YSCJYHDXGDQJGJJJSSZJKCE", entity.YSCJYHDXGDQJGJJJSSZJKCE)); }
			   if (!string.IsNullOrEmpty(entity.YSCJYHDXGDQJGJJJYZ)) { sql += " and [YSCJYHDXGDQJGJJJYZ] like '%'+@YSCJYHDXGDQJGJJJYZ+'%'";  sqlParameters.Add(new OleDbParameter("@YSCJYHDXGDQJGJJJYZ", entity.YSCJYHDXGDQJGJJJYZ)); }
			   // ZJ is also matched as a substring here, so a short fragment of a key can match
			   // several rows.
			   if (!string.IsNullOrEmpty(entity.ZJ)) { sql += " and [ZJ] like '%'+@ZJ+'%'";  sqlParameters.Add(new OleDbParameter("@ZJ", entity.ZJ)); }


               //查询数据库
               List<UC_SB_2016SDSNBA105081Entity> entitys = ExecuteQuery<UC_SB_2016SDSNBA105081Entity>(sql, sqlParameters, CommandType.Text, entityMap);


               // As in the other list reads, no matching rows yields null rather than an empty
               // list.
               if (entitys.Count > 0)
               {
                  return entitys;
               }
               return null;
            }
            catch (Exception ex)
            {
                // Failures from building the filter or from the query, including a null entity,
                // reach the caller through this rethrow.
                throw ex;
            }
        }

        /// <summary>
        /// Inserts one row holding only the entity's non-empty fields, so omitted columns get
        /// whatever the table gives them when unset. ZJ is written only if the entity supplies it.
        /// The two passes below must test the same fields in the same order, because the first
        /// writes column names and the second writes the matching placeholders. Returns whatever
        /// ExecuteCompilation reports for the statement.
        /// </summary>
        public int InsertUC_SB_2016SDSNBA105081(UC_SB_2016SDSNBA105081Entity entity)
        {
            try
            {
                //组织sql语句
                string sql = "insert into [UC_SB_2016SDSNBA105081](";
                // Each included column name is followed by a comma; the last comma is trimmed once
                // the list is complete.
                if (!string.IsNullOrEmpty(entity.BBXMBM)) { sql += "[BBXMBM],"; }
				if (!string.IsNullOrEmpty(entity.BBXMMC)) { sql += "[BBXMMC],"; }
				if (!string.IsNullOrEmpty(entity.CZWDBH)) { sql += "[CZWDBH],"; }
				// CZWDXH is tested by its ToString text, as in the filter method, so it is
				// included whenever that text is non-empty.
				if (!string.IsNullOrEmpty(entity.CZWDXH.ToString())) { sql += "[CZWDXH],"; }
				if (!string.IsNullOrEmpty(entity.DZSBSSZJKCE)) { sql += "[DZSBSSZJKCE],"; }
				if (!string.IsNullOrEmpty(entity.DZSBYZ)) { sql += "[DZSBYZ],"; }
				if (!string.IsNullOrEmpty(entity.FJHCLCJXHQTSCSBSSZJKCE)) { sql += "[FJHCLCJXHQTSCSBSSZJKCE],"; }
				if (!string.IsNullOrEmpty(entity.FJHCLCJXHQTSCSBYZ)) { sql += "[FJHCLCJXHQTSCSBYZ],"; }
				if (!string.IsNullOrEmpty(entity.FJHCLCYWDYSGJSSZJKCE)) { sql += "[FJHCLCYWDYSGJSSZJKCE],"; }
				if (!string.IsNullOrEmpty(entity.FJHCLCYWDYSGJYZ)) { sql += "[FJHCLCYWDYSGJYZ],"; }
				if (!string.IsNullOrEmpty(entity.FWJZWSSZJKCE)) { sql += "[FWJZWSSZJKCE],"; }
				if (!string.IsNullOrEmpty(entity.FWJZWYZ)) { sql += "[FWJZWYZ],"; }
				if (!string.IsNullOrEmpty(entity.GXR)) { sql += "[GXR],"; }
				if (!string.IsNullOrEmpty(entity.GXSJ)) { sql += "[GXSJ],"; }
				if (!string.IsNullOrEmpty(entity.QTSSZJKCE)) { sql += "[QTSSZJKCE],"; }
				if (!string.IsNullOrEmpty(entity.QTYZ)) { sql += "[QTYZ],"; }
				if (!string.IsNullOrEmpty(entity.SSZJKCEHJJSZJYHTJE)) { sql += "[SSZJKCEHJJSZJYHTJE],"; }
				if (!string.IsNullOrEmpty(entity.SSZJKCEHJKJZJE)) { sql += "[SSZJKCEHJKJZJE],"; }
				if (!string.IsNullOrEmpty(entity.SSZJKCEHJNSJSE)) { sql += "[SSZJKCEHJNSJSE],"; }
				if (!string.IsNullOrEmpty(entity.SSZJKCEHJSSZJE)) { sql += "[SSZJKCEHJSSZJE],"; }
				if (!string.IsNullOrEmpty(entity.SSZJKCEHJYZ)) { sql += "[SSZJKCEHJYZ],"; }
				if (!string.IsNullOrEmpty(entity.SSZJKCEHJZCZJE)) { sql += "[SSZJKCEHJZCZJE],"; }
				if (!string.IsNullOrEmpty(entity.XH)) { sql += "[XH],"; }
				if (!string.IsNullOrEmpty(entity.XM)) { sql += "[XM],"; }
				if (!string.IsNullOrEmpty(entity.XM1)) { sql += "[XM1],"; }
				if (!string.IsNullOrEmpty(entity.YSCJYHDXGDQJGJJJSSZJKCE)) { sql += "[YSCJYHDXGDQJGJJJSSZJKCE],"; }
				if (!string.IsNullOrEmpty(entity.YSCJYHDXGDQJGJJJYZ)) { sql += "[YSCJYHDXGDQJGJJJYZ],"; }
				// Example: if only BBXMBM and ZJ pass their tests, the text so far is "insert into
				// [UC_SB_2016SDSNBA105081]([BBXMBM],[ZJ],".
				if (!string.IsNullOrEmpty(entity.ZJ)) { sql += "[ZJ],"; }

                // Cuts exactly one character, assuming it is the trailing comma; this holds only
                // when at least one column was appended above, otherwise the cut removes the
                // opening parenthesis instead.
                sql=sql.Substring(0,sql.Length-1);
                // Continuing the example, the text becomes "...([BBXMBM],[ZJ]) values (".
                sql += ") values (";

                // Parameters are created only in this second pass, one for each placeholder, in
                // the same order as the column names, so the names, placeholders and parameter
                // list stay aligned by position.
                List<OleDbParameter> sqlParameters = new List<OleDbParameter>();
                
                // Same condition as the matching column test above; changing one without the other
                // would leave the column list and the value list with different lengths.
                if (!string.IsNullOrEmpty(entity.BBXMBM)) { sql += "@BBXMBM,"; sqlParameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM)); }
				if (!string.IsNullOrEmpty(entity.BBXMMC)) { sql += "@BBXMMC,"; sqlParameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC)); }
				if (!string.IsNullOrEmpty(entity.CZWDBH)) { sql += "@CZWDBH,"; sqlParameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH)); }
				// Uses the same ToString test as the column list so that CZWDXH appears in both
				// lists or in neither.
				if (!string.IsNullOrEmpty(entity.CZWDXH.ToString())) { sql += "@CZWDXH,"; sqlParameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH)); }
				if (!string.IsNullOrEmpty(entity.DZSBSSZJKCE)) { sql += "@DZSBSSZJKCE,"; sqlParameters.Add(new OleDbParameter("@DZSBSSZJKCE", entity.DZSBSSZJKCE)); }
				if (!string.IsNullOrEmpty(entity.DZSBYZ)) { sql += "@DZSBYZ,"; sqlParameters.Add(new OleDbParameter("@DZSBYZ", entity.DZSBYZ)); }
				if (!string.IsNullOrEmpty(entity.FJHCLCJXHQTSCSBSSZJKCE)) { sql += "@FJHCLCJXHQTSCSBSSZJKCE,"; sqlParameters.Add(new OleDbParameter("@FJHCLCJXHQTSCSBSSZJKCE", entity.FJHCLCJXHQTSCSBSSZJKCE)); }
				if (!string.IsNullOrEmpty(entity.FJHCLCJXHQTSCSBYZ)) { sql += "@FJHCLCJXHQTSCSBYZ,"; sqlParameters.Add(new OleDbParameter("@FJHCLCJXHQTSCSBYZ", entity.FJHCLCJXHQTSCSBYZ)); }
				if (!string.IsNullOrEmpty(entity.FJHCLCYWDYSGJSSZJKCE)) { sql += "@FJHCLCYWDYSGJSSZJKCE,"; sqlParameters.Add(new OleDbParameter("@FJHCLCYWDYSGJSSZJKCE", entity.FJHCLCYWDYSGJSSZJKCE)); }
				if (!string.IsNullOrEmpty(entity.FJHCLCYWDYSGJYZ)) { sql += "@FJHCLCYWDYSGJYZ,"; sqlParameters.Add(new OleDbParameter("@FJHCLCYWDYSGJYZ", entity.FJHCLCYWDYSGJYZ)); }
				if (!string.IsNullOrEmpty(entity.FWJZWSSZJKCE)) { sql += "@FWJZWSSZJKCE,"; sqlParameters.Add(new OleDbParameter("@FWJZWSSZJKCE", entity.FWJZWSSZJKCE)); }
				if (!string.IsNullOrEmpty(entity.FWJZWYZ)) { sql += "@FWJZWYZ,"; sqlParameters.Add(new OleDbParameter("@FWJZWYZ", entity.FWJZWYZ)); }
				if (!string.IsNullOrEmpty(entity.GXR)) { sql += "@GXR,"; sqlParameters.Add(new OleDbParameter("@GXR", entity.GXR)); }
				if (!string.IsNullOrEmpty(entity.GXSJ)) { sql += "@GXSJ,"; sqlParameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ)); }
				if (!string.IsNullOrEmpty(entity.QTSSZJKCE)) { sql += "@QTSSZJKCE,"; sqlParameters.Add(new OleDbParameter("@QTSSZJKCE", entity.QTSSZJKCE)); }
				if (!string.IsNullOrEmpty(entity.QTYZ)) { sql += "@QTYZ,"; sqlParameters.Add(new OleDbParameter("@QTYZ", entity.QTYZ)); }
				if (!string.IsNullOrEmpty(entity.SSZJKCEHJJSZJYHTJE)) { sql += "@SSZJKCEHJJSZJYHTJE,"; sqlParameters.Add(new OleDbParameter("@SSZJKCEHJJSZJYHTJE", entity.SSZJKCEHJJSZJYHTJE)); }
				if (!string.IsNullOrEmpty(entity.SSZJKCEHJKJZJE)) { sql += "@SSZJKCEHJKJZJE,"; sqlParameters.Add(new OleDbParameter("@SSZJKCEHJKJZJE", entity.SSZJKCEHJKJZJE)); }
				if (!string.IsNullOrEmpty(entity.SSZJKCEHJNSJSE)) { sql += "@SSZJKCEHJNSJSE,"; sqlParameters.Add(new OleDbParameter("@SSZJKCEHJNSJSE", entity.SSZJKCEHJNSJSE)); }
				if (!string.IsNullOrEmpty(entity.SSZJKCEHJSSZJE)) { sql += "@SSZJKCEHJSSZJE,"; sqlParameters.Add(new OleDbParameter("@SSZJKCEHJSSZJE", entity.SSZJKCEHJSSZJE)); }
				if (!string.IsNullOrEmpty(entity.SSZJKCEHJYZ)) { sql += "@SSZJKCEHJYZ,"; sqlParameters.Add(new OleDbParameter("@SSZJKCEHJYZ", entity.SSZJKCEHJYZ)); }
				if (!string.IsNullOrEmpty(entity.SSZJKCEHJZCZJE)) { sql += "@SSZJKCEHJZCZJE,"; sqlParameters.Add(new OleDbParameter("@SSZJKCEHJZCZJE", entity.SSZJKCEHJZCZJE)); }
				if (!string.IsNullOrEmpty(entity.XH)) { sql += "@XH,"; sqlParameters.Add(new OleDbParameter("@XH", entity.XH)); }
				if (!string.IsNullOrEmpty(entity.XM)) { sql += "@XM,"; sqlParameters.Add(new OleDbParameter("@XM", entity.XM)); }
				if (!string.IsNullOrEmpty(entity.XM1)) { sql += "@XM1,"; sqlParameters.Add(new OleDbParameter("@XM1", entity.XM1)); }
				if (!string.IsNullOrEmpty(entity.YSCJYHDXGDQJGJJJSSZJKCE)) { sql += "@YSCJYHDXGDQJGJJJSSZJKCE,"; sqlParameters.Add(new OleDbParameter("@YSCJYHDXGDQJGJJJSSZJKCE", entity.YSCJYHDXGDQJGJJJSSZJKCE)); }
				if (!string.IsNullOrEmpty(entity.YSCJYHDXGDQJGJJJYZ)) { sql += "@YSCJYHDXGDQJGJJJYZ,"; sqlParameters.Add(new OleDbParameter("@YSCJYHDXGDQJGJJJYZ", entity.YSCJYHDXGDQJGJJJYZ)); }
				// For the example, the value list is now "@BBXMBM,@ZJ," with two parameters
				// queued.
				if (!string.IsNullOrEmpty(entity.ZJ)) { sql += "@ZJ,"; sqlParameters.Add(new OleDbParameter("@ZJ", entity.ZJ)); }
 

                // Trims the last comma of the value list and closes it, giving "values
                // (@BBXMBM,@ZJ)" in the example; like the column list, it depends on at least one
                // field being present.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                //插入数据库
                int result = base.ExecuteCompilation(sql,sqlParameters, CommandType.Text);

                // The result of ExecuteCompilation is returned unchanged; this method adds no
                // check of its own on it.
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Overwrites every non-key column of the row whose ZJ equals entity.ZJ, so it replaces the
        /// whole row rather than patching it: any field left null or empty is written as database
        /// NULL. Callers wanting to change one field must therefore pass an entity that carries the
        /// row's other current values. ZJ itself is never changed, only matched. Returns whatever
        /// ExecuteCompilation reports.
        /// </summary>
        public int UpdateUC_SB_2016SDSNBA105081(UC_SB_2016SDSNBA105081Entity entity)
        {
            try
            {
                //组织sql语句
                string sql = "update [UC_SB_2016SDSNBA105081] set ";

                // The SET parameters are added in the order their placeholders appear, and the ZJ
                // parameter is added last because its placeholder comes last in the WHERE clause.
                List<OleDbParameter> sqlParameters = new List<OleDbParameter>();
 
                           
                // Each field gets an assignment in both branches; only the bound value differs, so
                // the SET list always has the same 27 columns.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,"; sqlParameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // An empty or null field binds DBNull.Value, which stores NULL. Example: an
                    // entity with BBXMBM set to "" clears that column in the stored row.
                    sql += "[BBXMBM] = @BBXMBM,"; sqlParameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
				if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,"; sqlParameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,"; sqlParameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
				if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,"; sqlParameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,"; sqlParameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
				// CZWDXH follows the same pattern as the other fields, but its test is on its
				// ToString text, so whether it can ever reach the NULL branch depends on that text
				// being empty.
				if (!String.IsNullOrEmpty(entity.CZWDXH.ToString()))
                {
                    sql += "[CZWDXH] = @CZWDXH,"; sqlParameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,"; sqlParameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
				if (!String.IsNullOrEmpty(entity.DZSBSSZJKCE))
                {
                    sql += "[DZSBSSZJKCE] = @DZSBSSZJKCE,"; sqlParameters.Add(new OleDbParameter("@DZSBSSZJKCE", entity.DZSBSSZJKCE));
                }
                else
                {
                    sql += "[DZSBSSZJKCE] = @DZSBSSZJKCE,"; sqlParameters.Add(new OleDbParameter("@DZSBSSZJKCE", DBNull.Value));
                }
				if (!String.IsNullOrEmpty(entity.DZSBYZ))
                {
                    sql += "[DZSBYZ] = @DZSBYZ,"; sqlParameters.Add(new OleDbParameter("@DZSBYZ", entity.DZSBYZ));
                }
                else
                {
                    sql += "[DZSBYZ] = @DZSBYZ,"; sqlParameters.Add(new OleDbParameter("@DZSBYZ", DBNull.Value));
                }
				if (!String.IsNullOrEmpty(entity.FJHCLCJXHQTSCSBSSZJKCE))
                {
                    sql += "[FJHCLCJXHQTSCSBSSZJKCE] = @FJHCLCJXHQTSCSBSSZJKCE,"; sqlParameters.Add(new OleDbParameter("@FJHCLCJXHQTSCSBSSZJKCE", entity.FJHCLCJXHQTSCSBSSZJKCE));
                }
                else
                {
                    sql += "[FJHCLCJXHQTSCSBSSZJKCE] = @FJHCLCJXHQTSCSBSSZJKCE,"; sqlParameters.Add(new OleDbParameter("@FJHCLCJXHQTSCSBSSZJKCE", DBNull.Value));
                }
				if (!String.IsNullOrEmpty(entity.FJHCLCJXHQTSCSBYZ))
                {
                    sql += "[FJHCLCJXHQTSCSBYZ] = @FJHCLCJXHQTSCSBYZ,"; sqlParameters.Add(new OleDbParameter("@FJHCLCJXHQTSCSBYZ", entity.FJHCLCJXHQTSCSBYZ));
                }
                else
                {
                    sql += "[FJHCLCJXHQTSCSBYZ] = @FJHCLCJXHQTSCSBYZ,"; sqlParameters.Add(new OleDbParameter("@FJHCLCJXHQTSCSBYZ", DBNull.Value));
                }
				if (!String.IsNullOrEmpty(entity.FJHCLCYWDYSGJSSZJKCE))
                {
                    sql += "[FJHCLCYWDYSGJSSZJKCE] = @FJHCLCYWDYSGJSSZJKCE,"; sqlParameters.Add(new OleDbParameter("@FJHCLCYWDYSGJSSZJKCE", entity.FJHCLCYWDYSGJSSZJKCE));
                }
                else
                {
                    sql += "[FJHCLCYWDYSGJSSZJKCE] = @FJHCLCYWDYSGJSSZJKCE,"; sqlParameters.Add(new OleDbParameter("@FJHCLCYWDYSGJSSZJKCE", DBNull.Value));
                }
				if (!String.IsNullOrEmpty(entity.FJHCLCYWDYSGJYZ))
                {
                    sql += "[FJHCLCYWDYSGJYZ] = @FJHCLCYWDYSGJYZ,"; sqlParameters.Add(new OleDbParameter("@FJHCLCYWDYSGJYZ", entity.FJHCLCYWDYSGJYZ));
                }
                else
                {
                    sql += "[FJHCLCYWDYSGJYZ] = @FJHCLCYWDYSGJYZ,"; sqlParameters.Add(new OleDbParameter("@FJHCLCYWDYSGJYZ", DBNull.Value));
                }
				if (!String.IsNullOrEmpty(entity.FWJZWSSZJKCE))
                {
                    sql += "[FWJZWSSZJKCE] = @FWJZWSSZJKCE,"; sqlParameters.Add(new OleDbParameter("@FWJZWSSZJKCE", entity.FWJZWSSZJKCE));
                }
                else
                {
                    sql += "[FWJZWSSZJKCE] = @FWJZWSSZJKCE,"; sqlParameters.Add(new OleDbParameter("@FWJZWSSZJKCE", DBNull.Value));
                }
				if (!String.IsNullOrEmpty(entity.FWJZWYZ))
                {
                    sql += "[FWJZWYZ] = @FWJZWYZ,"; sqlParameters.Add(new OleDbParameter("@FWJZWYZ", entity.FWJZWYZ));
                }
                else
                {
                    sql += "[FWJZWYZ] = @FWJZWYZ,"; sqlParameters.Add(new OleDbParameter("@FWJZWYZ", DBNull.Value));
                }
				if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,"; sqlParameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,"; sqlParameters.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
				if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,"; sqlParameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,"; sqlParameters.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
				if (!String.IsNullOrEmpty(entity.QTSSZJKCE))
                {
                    sql += "[QTSSZJKCE] = @QTSSZJKCE,"; sqlParameters.Add(new OleDbParameter("@QTSSZJKCE", entity.QTSSZJKCE));
                }
                else
                {
                    sql += "[QTSSZJKCE] = @QTSSZJKCE,"; sqlParameters.Add(new OleDbParameter("@QTSSZJKCE", DBNull.Value));
                }
				if (!String.IsNullOrEmpty(entity.QTYZ))
                {
                    sql += "[QTYZ] = @QTYZ,"; sqlParameters.Add(new OleDbParameter("@QTYZ", entity.QTYZ));
                }
                else
                {
                    sql += "[QTYZ] = @QTYZ,"; sqlParameters.Add(new OleDbParameter("@QTYZ", DBNull.Value));
                }
				if (!String.IsNullOrEmpty(entity.SSZJKCEHJJSZJYHTJE))
                {
                    sql += "[SSZJKCEHJJSZJYHTJE] = @SSZJKCEHJJSZJYHTJE,"; sqlParameters.Add(new OleDbParameter("@SSZJKCEHJJSZJYHTJE", entity.SSZJKCEHJJSZJYHTJE));
                }
                else
                {
                    sql += "[SSZJKCEHJJSZJYHTJE] = @SSZJKCEHJJSZJYHTJE,"; sqlParameters.Add(new OleDbParameter("@SSZJKCEHJJSZJYHTJE", DBNull.Value));
                }
				if (!String.IsNullOrEmpty(entity.SSZJKCEHJKJZJE))
                {
                    sql += "[SSZJKCEHJKJZJE] = @SSZJKCEHJKJZJE,"; sqlParameters.Add(new OleDbParameter("@SSZJKCEHJKJZJE", entity.SSZJKCEHJKJZJE));
                }
                else
                {
                    sql += "[SSZJKCEHJKJZJE] = @SSZJKCEHJKJZJE,"; sqlParameters.Add(new OleDbParameter("@SSZJKCEHJKJZJE", DBNull.Value));
                }
				if (!String.IsNullOrEmpty(entity.SSZJKCEHJNSJSE))
                {
                    sql += "[SSZJKCEHJNSJSE] = @SSZJKCEHJNSJSE,"; sqlParameters.Add(new OleDbParameter("@SSZJKCEHJNSJSE", entity.SSZJKCEHJNSJSE));
                }
                else
                {
                    sql += "[SSZJKCEHJNSJSE] = @SSZJKCEHJNSJSE,"; sqlParameters.Add(new OleDbParameter("@SSZJKCEHJNSJSE", DBNull.Value));
                }
				if (!String.IsNullOrEmpty(entity.SSZJKCEHJSSZJE))
                {
                    sql += "[SSZJKCEHJSSZJE] = @SSZJKCEHJSSZJE,"; sqlParameters.Add(new OleDbParameter("@SSZJKCEHJSSZJE", entity.SSZJKCEHJSSZJE));
                }
                else
                {
                    sql += "[SSZJKCEHJSSZJE] = @SSZJKCEHJSSZJE,"; sqlParameters.Add(new OleDbParameter("@SSZJKCEHJSSZJE", DBNull.Value));
                }
				if (!String.IsNullOrEmpty(entity.SSZJKCEHJYZ))
                {
                    sql += "[SSZJKCEHJYZ] = @SSZJKCEHJYZ,"; sqlParameters.Add(new OleDbParameter("@SSZJKCEHJYZ", entity.SSZJKCEHJYZ));
                }
                else
                {
                    sql += "[SSZJKCEHJYZ] = @SSZJKCEHJYZ,"; sqlParameters.Add(new OleDbParameter("@SSZJKCEHJYZ", DBNull.Value));
                }
				if (!String.IsNullOrEmpty(entity.SSZJKCEHJZCZJE))
                {
                    sql += "[SSZJKCEHJZCZJE] = @SSZJKCEHJZCZJE,"; sqlParameters.Add(new OleDbParameter("@SSZJKCEHJZCZJE", entity.SSZJKCEHJZCZJE));
                }
                else
                {
                    sql += "[SSZJKCEHJZCZJE] = @SSZJKCEHJZCZJE,"; sqlParameters.Add(new OleDbParameter("@SSZJKCEHJZCZJE", DBNull.Value));
                }
				if (!String.IsNullOrEmpty(entity.XH))
                {
                    sql += "[XH] = @XH,"; sqlParameters.Add(new OleDbParameter("@XH", entity.XH));
                }
                else
                {
                    sql += "[XH] = @XH,"; sqlParameters.Add(new OleDbParameter("@XH", DBNull.Value));
                }
				if (!String.IsNullOrEmpty(entity.XM))
                {
                    sql += "[XM] = @XM,"; sqlParameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    sql += "[XM] = @XM,"; sqlParameters.Add(new OleDbParameter("@XM", DBNull.Value));
                }
				if (!String.IsNullOrEmpty(entity.XM1))
                {
                    sql += "[XM1] = @XM1,"; sqlParameters.Add(new OleDbParameter("@XM1", entity.XM1));
                }
                else
                {
                    sql += "[XM1] = @XM1,"; sqlParameters.Add(new OleDbParameter("@XM1", DBNull.Value));
                }
				if (!String.IsNullOrEmpty(entity.YSCJYHDXGDQJGJJJSSZJKCE))
                {
                    sql += "[YSCJYHDXGDQJGJJJSSZJKCE] = @YSCJYHDXGDQJGJJJSSZJKCE,"; sqlParameters.Add(new OleDbParameter("@YSCJYHDXGDQJGJJJSSZJKCE", entity.YSCJYHDXGDQJGJJJSSZJKCE));
                }
                else
                {
                    sql += "[YSCJYHDXGDQJGJJJSSZJKCE] = @YSCJYHDXGDQJGJJJSSZJKCE,"; sqlParameters.Add(new OleDbParameter("@YSCJYHDXGDQJGJJJSSZJKCE", DBNull.Value));
                }
				if (!String.IsNullOrEmpty(entity.YSCJYHDXGDQJGJJJYZ))
                {
                    sql += "[YSCJYHDXGDQJGJJJYZ] = @YSCJYHDXGDQJGJJJYZ,"; sqlParameters.Add(new OleDbParameter("@YSCJYHDXGDQJGJJJYZ", entity.YSCJYHDXGDQJGJJJYZ));
                }
                else
                {
                    // Last SET column; ZJ is not in the list, so the key of the row cannot be
                    // changed through this method.
                    sql += "[YSCJYHDXGDQJGJJJYZ] = @YSCJYHDXGDQJGJJJYZ,"; sqlParameters.Add(new OleDbParameter("@YSCJYHDXGDQJGJJJYZ", DBNull.Value));
                }
 
                // Because every field appended an assignment, the final character is always a
                // comma, and trimming it is always correct here.
                sql = sql.Substring(0, sql.Length - 1);
                // The WHERE clause limits the statement to rows whose ZJ equals the entity's key;
                // if no row has that key, nothing is changed.
                sql += " where ZJ = @ZJ";
                // Added after all 27 SET parameters, matching the placeholder's position at the
                // end of the text; 28 parameters are sent in total.
                sqlParameters.Add(new OleDbParameter("@ZJ", entity.ZJ));

                //更新数据库
                int result = base.ExecuteCompilation(sql, sqlParameters, CommandType.Text);

                // The count or status from ExecuteCompilation is passed through as is.
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by exact key: only rows whose ZJ equals deleteGUID are removed, unlike the
        /// substring match on ZJ in the filter method.
        /// </summary>
        public int DeleteUC_SB_2016SDSNBA105081(string deleteGUID)
        {
            try
            {
                 //组织sql语句
               string sql = "delete from [UC_SB_2016SDSNBA105081] where [ZJ] = @DeleteGUID";

            
               List<OleDbParameter> sqlParameters = new List<OleDbParameter>();
               // The key goes in as a parameter, so its text is never parsed as part of the SQL.
               sqlParameters.Add(new OleDbParameter("@DeleteGUID",deleteGUID));

               //删除数据库记录
               int result = base.ExecuteCompilation(sql, sqlParameters, CommandType.Text);
               // Returns the ExecuteCompilation result unchanged.
               return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes every row whose CZWDBH equals the given value, so it can remove many rows at
        /// once, not only one keyed record.
        /// </summary>
        public int DeleteUC_SB_2016SDSNBA105081byCZWDBH(string CZWDBH)
        {
            try
            {
                //组织sql语句
                string sql = "delete from [UC_SB_2016SDSNBA105081] where [CZWDBH] = @CZWDBH";


                List<OleDbParameter> sqlParameters = new List<OleDbParameter>();
                // Only one parameter is needed; its name matches the single placeholder in the
                // statement.
                sqlParameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                //删除数据库记录
                int result = base.ExecuteCompilation(sql, sqlParameters, CommandType.Text);
                // The value from ExecuteCompilation is returned without checking how many rows
                // were removed.
                return result;
            }
            catch (Exception ex)
            {
                // Failures from the delete reach the caller here; no partial result is returned.
                throw ex;
            }
        }
    }
}
