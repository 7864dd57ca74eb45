/*
 * Reads and writes rows of the UC_SB_NDGLYWWL007MX4 table through OleDb, building parameterised
 * SQL text and passing it to ExecuteQuery for reads or ExecuteCompilation for writes, both
 * inherited from SDSNBBaseDAL. Every read also passes entityMap, which the constructor fills once
 * per instance and no method changes afterward. Filters, inserts and updates are assembled one
 * field at a time from an entity: a string field counts as present when it is non-empty, and
 * CZWDXH counts as present when it is non-null. ZJ serves as the row key for lookup, update and
 * one delete, and the list-returning reads give null rather than an empty list when nothing
 * matches.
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
    /// Data access class for one table; all SQL targets [UC_SB_NDGLYWWL007MX4] and the column names
    /// are written literally into each statement.
    /// </summary>
    public class UC_SB_NDGLYWWL007MX4DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Holds 22 entries, one per column handled below. Each key is identical to its value, and
        /// the same instance is handed to ExecuteQuery on every read.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills entityMap. A second Add with a key already present would make Dictionary throw
        /// ArgumentException, so every column name must appear only once in this list.
        /// </summary>
        public UC_SB_NDGLYWWL007MX4DAL()
        {
            // Keys run in alphabetical order, the same order the column-by-column blocks in the
            // screen, insert and update methods follow.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("DBF", "DBF");
            entityMap.Add("DBFL", "DBFL");
            entityMap.Add("DBFMC", "DBFMC");
            entityMap.Add("DQRZ", "DQRZ");
            entityMap.Add("GJDQ", "GJDQ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JWGLFMC", "JWGLFMC");
            entityMap.Add("LL", "LL");
            entityMap.Add("RCJE", "RCJE");
            entityMap.Add("RRJE", "RRJE");
            entityMap.Add("RZQZSJ_Q", "RZQZSJ_Q");
            entityMap.Add("RZQZSJ_Z", "RZQZSJ_Z");
            entityMap.Add("YJLXSR", "YJLXSR");
            entityMap.Add("YJLXZC", "YJLXZC");
            entityMap.Add("ZJ", "ZJ");
        }

    
        /// <summary>
        /// 根据查询的GUID  进行查询
        /// </summary>
        /// <param name="queryGUID">查询的GUID</param>
        /// <returns>查询结果 UC_SB_NDGLYWWL007MX4Entity</returns>
        public UC_SB_NDGLYWWL007MX4Entity QueryUC_SB_NDGLYWWL007MX4ByGUID(string queryGUID)
        {
            try
            {
                // Exact equality on ZJ, unlike ScreenUC_SB_NDGLYWWL007MX4, which matches ZJ by
                // substring.
                string sql = "select * from [UC_SB_NDGLYWWL007MX4] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));

             	// Even when the key matches more than one row, only the first row of the list
             	// returned here is used.
             	List<UC_SB_NDGLYWWL007MX4Entity> list = ExecuteQuery<UC_SB_NDGLYWWL007MX4Entity>(sql, parameters, System.Data.CommandType.Text, entityMap);
                // An unmatched key yields null, not an empty entity, so callers must check for
                // null before reading fields.
                if (list.Count > 0)
                {
                    return list[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any failure from building the parameter or from ExecuteQuery reaches the caller
                // as an exception; nothing is logged or swallowed here.
                throw ex;
            }
        }
    
        /// <summary>
        /// 查询所有表数据
        /// </summary>
        public List<UC_SB_NDGLYWWL007MX4Entity> QueryUC_SB_NDGLYWWL007MX4All()
        {
            try
            {
                // No WHERE and no ORDER BY, so every row comes back in whatever order the database
                // returns them.
                string sql = "select * from [UC_SB_NDGLYWWL007MX4]";
		        // Uses the ExecuteQuery overload without a parameter list, since this statement
		        // has no placeholders.
		        List<UC_SB_NDGLYWWL007MX4Entity> list = ExecuteQuery<UC_SB_NDGLYWWL007MX4Entity>(sql,CommandType.Text,entityMap);

                // An empty table gives null instead of a list with zero items; callers that loop
                // over the result must test for null first.
                if (list.Count > 0)
                {
                    return list;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Errors are passed straight up to the caller unchanged in type.
                throw ex;
            }
        }

        /// <summary>
        /// 数据筛选
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <returns>All符合条件对象</returns>
        public List<UC_SB_NDGLYWWL007MX4Entity> ScreenUC_SB_NDGLYWWL007MX4(UC_SB_NDGLYWWL007MX4Entity entity)
        {
            // A null entity makes the first property read throw NullReferenceException, which this
            // catch rethrows.
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // "where 1=1" lets every later condition start with " and ", so no block needs to
                // know whether it is the first filter added. With no field set, the statement
                // selects the whole table.
                string sql = "select * from [UC_SB_NDGLYWWL007MX4] where 1=1";
     
            	// String fields take part in the filter only when non-empty; a null or "" property
            	// adds no condition and leaves that column unrestricted.
            	if (!string.IsNullOrEmpty(entity.BBXMBM))
              	{
                   	// The wildcards are joined to the parameter in SQL, so the match is a
                   	// substring test. For example, BBXMBM = "12" adds " and [BBXMBM] like
                   	// '%'+@BBXMBM+'%'" and matches stored values such as "0123". Any % or _ typed
                   	// by the caller also acts as a wildcard.
                   	sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                   	// Each parameter is added right after its placeholder is appended, so the list
                   	// order matches the order of placeholders in the text; this keeps them aligned
                   	// if the provider binds by position.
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
            	// CZWDXH is the one field tested against null rather than with IsNullOrEmpty, and
            	// it is compared with = instead of LIKE, so only an exact value matches.
            	if (entity.CZWDXH != null)
              	{
                   	sql += " and [CZWDXH] = @CZWDXH";
                   	// Cast to object so the (name, value) constructor of OleDbParameter is chosen
                   	// for the value.
                   	parameters.Add(new OleDbParameter("@CZWDXH", (object)entity.CZWDXH));
              	}
            	if (!string.IsNullOrEmpty(entity.DBF))
              	{
                   	sql += " and [DBF] like '%'+@DBF+'%'";
                   	parameters.Add(new OleDbParameter("@DBF", entity.DBF));
              	}
            	if (!string.IsNullOrEmpty(entity.DBFL))
              	{
                   	sql += " and [DBFL] like '%'+@DBFL+'%'";
                   	parameters.Add(new OleDbParameter("@DBFL", entity.DBFL));
              	}
            	if (!string.IsNullOrEmpty(entity.DBFMC))
              	{
                   	sql += " and [DBFMC] like '%'+@DBFMC+'%'";
                   	parameters.Add(new OleDbParameter("@DBFMC", entity.DBFMC));
              	}
            	if (!string.IsNullOrEmpty(entity.DQRZ))
              	{
                   	sql += " and [DQRZ] like '%'+@DQRZ+'%'";
                   	parameters.Add(new OleDbParameter("@DQRZ", entity.DQRZ));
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
            	// GXSJ is matched as text with LIKE, so a partial value such as a prefix of the
            	// stored text still selects the row.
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
            	if (!string.IsNullOrEmpty(entity.JWGLFMC))
              	{
                   	sql += " and [JWGLFMC] like '%'+@JWGLFMC+'%'";
                   	parameters.Add(new OleDbParameter("@JWGLFMC", entity.JWGLFMC));
              	}
            	if (!string.IsNullOrEmpty(entity.LL))
              	{
                   	sql += " and [LL] like '%'+@LL+'%'";
                   	parameters.Add(new OleDbParameter("@LL", entity.LL));
              	}
            	if (!string.IsNullOrEmpty(entity.RCJE))
              	{
                   	sql += " and [RCJE] like '%'+@RCJE+'%'";
                   	parameters.Add(new OleDbParameter("@RCJE", entity.RCJE));
              	}
            	if (!string.IsNullOrEmpty(entity.RRJE))
              	{
                   	sql += " and [RRJE] like '%'+@RRJE+'%'";
                   	parameters.Add(new OleDbParameter("@RRJE", entity.RRJE));
              	}
            	if (!string.IsNullOrEmpty(entity.RZQZSJ_Q))
              	{
                   	sql += " and [RZQZSJ_Q] like '%'+@RZQZSJ_Q+'%'";
                   	parameters.Add(new OleDbParameter("@RZQZSJ_Q", entity.RZQZSJ_Q));
              	}
            	if (!string.IsNullOrEmpty(entity.RZQZSJ_Z))
              	{
                   	sql += " and [RZQZSJ_Z] like '%'+@RZQZSJ_Z+'%'";
                   	parameters.Add(new OleDbParameter("@RZQZSJ_Z", entity.RZQZSJ_Z));
              	}
            	if (!string.IsNullOrEmpty(entity.YJLXSR))
              	{
                   	sql += " and [YJLXSR] like '%'+@YJLXSR+'%'";
                   	parameters.Add(new OleDbParameter("@YJLXSR", entity.YJLXSR));
              	}
            	if (!string.IsNullOrEmpty(entity.YJLXZC))
              	{
                   	sql += " and [YJLXZC] like '%'+@YJLXZC+'%'";
                   	parameters.Add(new OleDbParameter("@YJLXZC", entity.YJLXZC));
              	}
            	// ZJ is filtered by substring here as well, so a fragment of a key can match
            	// several rows; use QueryUC_SB_NDGLYWWL007MX4ByGUID for an exact lookup.
            	if (!string.IsNullOrEmpty(entity.ZJ))
              	{
                   	sql += " and [ZJ] like '%'+@ZJ+'%'";
                   	parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
              	}
             	// Conditions are combined with AND. Setting BZ = "a" and DBF = "b" returns only
             	// rows whose BZ contains "a" and whose DBF contains "b".
             	List<UC_SB_NDGLYWWL007MX4Entity> list = ExecuteQuery<UC_SB_NDGLYWWL007MX4Entity>(sql, parameters, System.Data.CommandType.Text, entityMap);
                // No matches give null rather than an empty list, the same convention as
                // QueryUC_SB_NDGLYWWL007MX4All.
                if (list.Count > 0)
                {
                    return list;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Errors from the query are rethrown to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 添加操作
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL007MX4Entity</param>
        /// <returns>返回操作结果</returns>
        public int InsertUC_SB_NDGLYWWL007MX4(UC_SB_NDGLYWWL007MX4Entity entity)
        {
            try
            {
                // The column list and the values list are built in two separate passes over the
                // same conditions. Both passes must test each field the same way and in the same
                // order, or the columns and values will not line up.
                string sql = "insert into [UC_SB_NDGLYWWL007MX4](";
               	// Only non-empty fields are named, so an empty or null string field is omitted and
               	// the column takes whatever the table supplies for an unlisted column.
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
               	// CZWDXH is included whenever it is non-null, so a value of zero is still written.
               	if (entity.CZWDXH != null)
            	{
                   	sql += "[CZWDXH],";
            	}
               	if (!string.IsNullOrEmpty(entity.DBF))
            	{
                   	sql += "[DBF],";
            	}
               	if (!string.IsNullOrEmpty(entity.DBFL))
            	{
                   	sql += "[DBFL],";
            	}
               	if (!string.IsNullOrEmpty(entity.DBFMC))
            	{
                   	sql += "[DBFMC],";
            	}
               	if (!string.IsNullOrEmpty(entity.DQRZ))
            	{
                   	sql += "[DQRZ],";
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
               	if (!string.IsNullOrEmpty(entity.JWGLFMC))
            	{
                   	sql += "[JWGLFMC],";
            	}
               	if (!string.IsNullOrEmpty(entity.LL))
            	{
                   	sql += "[LL],";
            	}
               	if (!string.IsNullOrEmpty(entity.RCJE))
            	{
                   	sql += "[RCJE],";
            	}
               	if (!string.IsNullOrEmpty(entity.RRJE))
            	{
                   	sql += "[RRJE],";
            	}
               	if (!string.IsNullOrEmpty(entity.RZQZSJ_Q))
            	{
                   	sql += "[RZQZSJ_Q],";
            	}
               	if (!string.IsNullOrEmpty(entity.RZQZSJ_Z))
            	{
                   	sql += "[RZQZSJ_Z],";
            	}
               	if (!string.IsNullOrEmpty(entity.YJLXSR))
            	{
                   	sql += "[YJLXSR],";
            	}
               	if (!string.IsNullOrEmpty(entity.YJLXZC))
            	{
                   	sql += "[YJLXZC],";
            	}
               	// ZJ is inserted only when the caller has set it; this method never generates a
               	// key itself.
               	if (!string.IsNullOrEmpty(entity.ZJ))
            	{
                   	sql += "[ZJ],";
            	}
            	// Drops the trailing comma after the last column name. This assumes at least one
            	// field was appended; with every field empty, the character removed would be the
            	// opening parenthesis instead.
            	sql = sql.Substring(0, sql.Length - 1);
            	// Closes the column list and opens the values list; the second pass below must
            	// test each field exactly as the first did.
            	sql += ") values (";
            	// The parameter list is created only for the values pass, because the column pass
            	// adds names without placeholders.
            	List<OleDbParameter> parameters = new List<OleDbParameter>();
               	// Mirrors the column test above; for example, when only BZ and ZJ are set the text
               	// becomes "insert into [UC_SB_NDGLYWWL007MX4]([BZ],[ZJ]) values (@BZ,@ZJ)" with
               	// two parameters in that order.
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
                   	// Boxed to object so the value overload of the OleDbParameter constructor is
                   	// used.
                   	parameters.Add(new OleDbParameter("@CZWDXH", (object)entity.CZWDXH));
            	}
               	if (!string.IsNullOrEmpty(entity.DBF))
            	{
                   	sql += "@DBF,";
                   	parameters.Add(new OleDbParameter("@DBF", entity.DBF));
            	}
               	if (!string.IsNullOrEmpty(entity.DBFL))
            	{
                   	sql += "@DBFL,";
                   	parameters.Add(new OleDbParameter("@DBFL", entity.DBFL));
            	}
               	if (!string.IsNullOrEmpty(entity.DBFMC))
            	{
                   	sql += "@DBFMC,";
                   	parameters.Add(new OleDbParameter("@DBFMC", entity.DBFMC));
            	}
               	if (!string.IsNullOrEmpty(entity.DQRZ))
            	{
                   	sql += "@DQRZ,";
                   	parameters.Add(new OleDbParameter("@DQRZ", entity.DQRZ));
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
               	if (!string.IsNullOrEmpty(entity.JWGLFMC))
            	{
                   	sql += "@JWGLFMC,";
                   	parameters.Add(new OleDbParameter("@JWGLFMC", entity.JWGLFMC));
            	}
               	if (!string.IsNullOrEmpty(entity.LL))
            	{
                   	sql += "@LL,";
                   	parameters.Add(new OleDbParameter("@LL", entity.LL));
            	}
               	if (!string.IsNullOrEmpty(entity.RCJE))
            	{
                   	sql += "@RCJE,";
                   	parameters.Add(new OleDbParameter("@RCJE", entity.RCJE));
            	}
               	if (!string.IsNullOrEmpty(entity.RRJE))
            	{
                   	sql += "@RRJE,";
                   	parameters.Add(new OleDbParameter("@RRJE", entity.RRJE));
            	}
               	if (!string.IsNullOrEmpty(entity.RZQZSJ_Q))
            	{
                   	sql += "@RZQZSJ_Q,";
                   	parameters.Add(new OleDbParameter("@RZQZSJ_Q", entity.RZQZSJ_Q));
            	}
               	if (!string.IsNullOrEmpty(entity.RZQZSJ_Z))
            	{
                   	sql += "@RZQZSJ_Z,";
                   	parameters.Add(new OleDbParameter("@RZQZSJ_Z", entity.RZQZSJ_Z));
            	}
               	if (!string.IsNullOrEmpty(entity.YJLXSR))
            	{
                   	sql += "@YJLXSR,";
                   	parameters.Add(new OleDbParameter("@YJLXSR", entity.YJLXSR));
            	}
               	if (!string.IsNullOrEmpty(entity.YJLXZC))
            	{
                   	sql += "@YJLXZC,";
                   	parameters.Add(new OleDbParameter("@YJLXZC", entity.YJLXZC));
            	}
               	if (!string.IsNullOrEmpty(entity.ZJ))
            	{
                   	sql += "@ZJ,";
                   	parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
            	}
                // Removes the comma after the last placeholder, relying on the same
                // at-least-one-field assumption as the column list.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // Returns the integer produced by ExecuteCompilation unchanged; this method adds
                // no check on it.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Failures such as a duplicate key or a rejected value reach the caller as the
                // exception thrown by the base call.
                throw ex;
            }
        }

        /// <summary>
        /// 修改操作
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL007MX4Entity</param>
        /// <returns>返回操作结果</returns>
        public int UpdateUC_SB_NDGLYWWL007MX4(UC_SB_NDGLYWWL007MX4Entity entity)
        {
            try
            {
                // Every column except ZJ is written on each call, so the entity must carry the
                // complete row. A field left empty is stored as NULL, not left unchanged.
                string sql = "update [UC_SB_NDGLYWWL007MX4] set ";
            	// Parameters follow the SET clause order, and @ZJ is added last to match the WHERE
            	// clause that ends the statement.
            	List<OleDbParameter> parameters = new List<OleDbParameter>();
              	// Both branches append the same assignment; they differ only in the value bound to
              	// the placeholder.
              	if (!string.IsNullOrEmpty(entity.BBXMBM))
              	{
	                 sql += "[BBXMBM] = @BBXMBM,";
	                 parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
              	}
              	else
              	{
	                 // An empty or null string is saved as DBNull.Value. For example, BZ = ""
	                 // writes NULL into [BZ], so a blank field and a missing field are stored the
	                 // same way.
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
              	// A null CZWDXH clears the column; any other value, including zero, is written as
              	// given.
              	if (entity.CZWDXH != null)
              	{
	                 sql += "[CZWDXH] = @CZWDXH,";
	                 // Cast to object so the value overload of the constructor is chosen.
	                 parameters.Add(new OleDbParameter("@CZWDXH", (object)entity.CZWDXH));
              	}
              	else
              	{
	                 sql += "[CZWDXH] = @CZWDXH,";
	                 parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
              	}
              	if (!string.IsNullOrEmpty(entity.DBF))
              	{
	                 sql += "[DBF] = @DBF,";
	                 parameters.Add(new OleDbParameter("@DBF", entity.DBF));
              	}
              	else
              	{
	                 sql += "[DBF] = @DBF,";
	                 parameters.Add(new OleDbParameter("@DBF", DBNull.Value));
              	}
              	if (!string.IsNullOrEmpty(entity.DBFL))
              	{
	                 sql += "[DBFL] = @DBFL,";
	                 parameters.Add(new OleDbParameter("@DBFL", entity.DBFL));
              	}
              	else
              	{
	                 sql += "[DBFL] = @DBFL,";
	                 parameters.Add(new OleDbParameter("@DBFL", DBNull.Value));
              	}
              	if (!string.IsNullOrEmpty(entity.DBFMC))
              	{
	                 sql += "[DBFMC] = @DBFMC,";
	                 parameters.Add(new OleDbParameter("@DBFMC", entity.DBFMC));
              	}
              	else
              	{
	                 sql += "[DBFMC] = @DBFMC,";
	                 parameters.Add(new OleDbParameter("@DBFMC", DBNull.Value));
              	}
              	if (!string.IsNullOrEmpty(entity.DQRZ))
              	{
	                 sql += "[DQRZ] = @DQRZ,";
	                 parameters.Add(new OleDbParameter("@DQRZ", entity.DQRZ));
              	}
              	else
              	{
	                 sql += "[DQRZ] = @DQRZ,";
	                 parameters.Add(new OleDbParameter("@DQRZ", DBNull.Value));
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
              	if (!string.IsNullOrEmpty(entity.JWGLFMC))
              	{
	                 sql += "[JWGLFMC] = @JWGLFMC,";
	                 parameters.Add(new OleDbParameter("@JWGLFMC", entity.JWGLFMC));
              	}
              	else
              	{
	                 sql += "[JWGLFMC] = @JWGLFMC,";
	                 parameters.Add(new OleDbParameter("@JWGLFMC", DBNull.Value));
              	}
              	if (!string.IsNullOrEmpty(entity.LL))
              	{
	                 sql += "[LL] = @LL,";
	                 parameters.Add(new OleDbParameter("@LL", entity.LL));
              	}
              	else
              	{
	                 sql += "[LL] = @LL,";
	                 parameters.Add(new OleDbParameter("@LL", DBNull.Value));
              	}
              	if (!string.IsNullOrEmpty(entity.RCJE))
              	{
	                 sql += "[RCJE] = @RCJE,";
	                 parameters.Add(new OleDbParameter("@RCJE", entity.RCJE));
              	}
              	else
              	{
	                 sql += "[RCJE] = @RCJE,";
	                 parameters.Add(new OleDbParameter("@RCJE", DBNull.Value));
              	}
              	if (!string.IsNullOrEmpty(entity.RRJE))
              	{
	                 sql += "[RRJE] = @RRJE,";
	                 parameters.Add(new OleDbParameter("@RRJE", entity.RRJE));
              	}
              	else
              	{
	                 sql += "[RRJE] = @RRJE,";
	                 parameters.Add(new OleDbParameter("@RRJE", DBNull.Value));
              	}
              	if (!string.IsNullOrEmpty(entity.RZQZSJ_Q))
              	{
	                 sql += "[RZQZSJ_Q] = @RZQZSJ_Q,";
	                 parameters.Add(new OleDbParameter("@RZQZSJ_Q", entity.RZQZSJ_Q));
              	}
              	else
              	{
	                 sql += "[RZQZSJ_Q] = @RZQZSJ_Q,";
	                 parameters.Add(new OleDbParameter("@RZQZSJ_Q", DBNull.Value));
              	}
              	if (!string.IsNullOrEmpty(entity.RZQZSJ_Z))
              	{
	                 sql += "[RZQZSJ_Z] = @RZQZSJ_Z,";
	                 parameters.Add(new OleDbParameter("@RZQZSJ_Z", entity.RZQZSJ_Z));
              	}
              	else
              	{
	                 sql += "[RZQZSJ_Z] = @RZQZSJ_Z,";
	                 parameters.Add(new OleDbParameter("@RZQZSJ_Z", DBNull.Value));
              	}
              	if (!string.IsNullOrEmpty(entity.YJLXSR))
              	{
	                 sql += "[YJLXSR] = @YJLXSR,";
	                 parameters.Add(new OleDbParameter("@YJLXSR", entity.YJLXSR));
              	}
              	else
              	{
	                 sql += "[YJLXSR] = @YJLXSR,";
	                 parameters.Add(new OleDbParameter("@YJLXSR", DBNull.Value));
              	}
              	if (!string.IsNullOrEmpty(entity.YJLXZC))
              	{
	                 sql += "[YJLXZC] = @YJLXZC,";
	                 parameters.Add(new OleDbParameter("@YJLXZC", entity.YJLXZC));
              	}
              	else
              	{
	                 sql += "[YJLXZC] = @YJLXZC,";
	                 parameters.Add(new OleDbParameter("@YJLXZC", DBNull.Value));
              	}
                // Removes the comma after the last assignment. The SET list always has 21 entries
                // here, so the trim always hits a comma.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ selects the row and is never assigned, so an update cannot change a row's
                // key.
                sql += " where ZJ = @ZJ";
                // Added after all SET parameters so its position matches @ZJ being the last
                // placeholder. ZJ gets no IsNullOrEmpty check, so its value is bound as given.
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // Returns the value reported by ExecuteCompilation. A ZJ that matches no row still
                // runs the statement without raising an error here.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Errors from the statement reach the caller as the exception thrown by the base
                // call.
                throw ex;
            }
        }

        /// <summary>
        /// 删除操作
        /// </summary>
        /// <param name="deleteGUID">删除的GUID</param>
        /// <returns>返回操作结果</returns>
        public int DeleteUC_SB_NDGLYWWL007MX4(string deleteGUID)
        {
            try
            {
                // Exact match on the key column ZJ, so at most the rows holding that exact key are
                // removed.
                string sql = "delete from [UC_SB_NDGLYWWL007MX4] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // Returns whatever ExecuteCompilation reports for the delete; a key that matches
                // nothing raises no error here.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

 		/// <summary>
        /// 删除操作
        /// </summary>
        /// <param name="CZWDBH">删除的CZWDBH</param>
        /// <returns>返回操作结果</returns>
        public int DeleteUC_SB_NDGLYWWL007MX4ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes every row whose CZWDBH equals the argument exactly, which can be many
                // rows, unlike the delete by ZJ above.
                string sql = "delete from [UC_SB_NDGLYWWL007MX4] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // Returns the ExecuteCompilation result; callers wanting to know how many rows
                // went must rely on what that base method reports.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Errors from the delete are rethrown to the caller.
                throw ex;
            }
        }
		    }
}
