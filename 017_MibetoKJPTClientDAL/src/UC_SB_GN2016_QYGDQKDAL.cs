/*
 * Reads and writes rows of the [UC_SB_GN2016_QYGDQK] table through the OLE DB helpers inherited
 * from GLYWWLBaseDAL, with UC_SB_GN2016_QYGDQKEntity as the row shape. Each method builds an SQL
 * text with @-named placeholders alongside a list of OleDbParameter values, then passes both to
 * ExecuteQuery for reads or ExecuteCompilation for writes. The only instance state is entityMap,
 * filled in the constructor and handed to every ExecuteQuery call. The read methods return null
 * rather than an empty list when no row matches, and every method catches any exception and throws
 * it again.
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
    /// Each instance owns its own entityMap, so the map is built once per object and the object can
    /// then serve any number of calls in any order.
    /// </summary>
    public class UC_SB_GN2016_QYGDQKDAL : GLYWWLBaseDAL
    {
        /// <summary>
        /// 类属性字段，数据表字段映射字段对应
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills entityMap with thirteen entries whose keys and values are identical, pairing each
        /// entity property name with the table column of the same name. Dictionary.Add throws on a
        /// repeated key, so adding a column here means adding exactly one new, distinct name.
        /// </summary>
        public UC_SB_GN2016_QYGDQKDAL()
        {
            // The keys listed here are the same thirteen names used by the filter, insert and
            // update builders below, so a new column must be added in all of those places as well
            // as here.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GDLX", "GDLX");
            entityMap.Add("GDMC", "GDMC");
            entityMap.Add("GJDQ", "GJDQ");
            entityMap.Add("GXHLJE", "GXHLJE");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 通过条件查询实体（查询方法）同时指定查询条件
        /// </summary>
        public UC_SB_GN2016_QYGDQKEntity QueryUC_SB_GN2016_QYGDQKByGUID(string queryGUID)
        {
            try
            {
                // The value is always sent as a parameter and never spliced into the text. Under
                // OLE DB, text-command parameters bind by position, so the single placeholder
                // pairs with the single parameter added below.
                string sql = "select * from [UC_SB_GN2016_QYGDQK] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // entityMap is passed so ExecuteQuery receives the property-to-column pairing
                // built in the constructor.
                List<UC_SB_GN2016_QYGDQKEntity> results = ExecuteQuery<UC_SB_GN2016_QYGDQKEntity>(sql, parameters, CommandType.Text, entityMap);
                // Only the first row is returned when several rows share the same [ZJ] value; the
                // rest are dropped without notice.
                if (results.Count > 0)
                {
                    return results[0];
                }
                // Callers must test for null, because a missing row does not raise an exception
                // here.
                return null;
            }
            catch (Exception exc)
            {
                // Every failure, whether in building the query or inside ExecuteQuery, leaves the
                // method through this rethrow, so callers see the exception raised below.
                throw exc;
            }
        }

        /// <summary>
        /// Loads every row of the table with no filter and no ordering, so the row order is
        /// whatever the database returns.
        /// </summary>
        public List<UC_SB_GN2016_QYGDQKEntity> QueryUC_SB_GN2016_QYGDQKAll()
        {
            try
            {
                string sql = "select * from [UC_SB_GN2016_QYGDQK]";
                // This overload of ExecuteQuery takes no parameter list because the statement has
                // no placeholders.
                List<UC_SB_GN2016_QYGDQKEntity> results = ExecuteQuery<UC_SB_GN2016_QYGDQKEntity>(sql, CommandType.Text, entityMap);
                if (results.Count > 0)
                {
                    return results;
                }
                // An empty table yields null, not an empty list, so a caller that loops over the
                // result must check for null first.
                return null;
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// 通过提交的实体查询实体（查询方法）
        /// </summary>
        public List<UC_SB_GN2016_QYGDQKEntity> ScreenUC_SB_GN2016_QYGDQK(UC_SB_GN2016_QYGDQKEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The "where 1=1" clause is always true and lets every optional filter below begin
                // with " and " without tracking whether it is the first condition. If no filter is
                // added, the statement selects all rows.
                string sql = "select * from [UC_SB_GN2016_QYGDQK] where 1=1";
                // String properties join the filter only when they are neither null nor empty, so
                // an empty string means "any value", not "equals an empty string". For example, an
                // entity with only BZ = "x" and GDMC = "y" set produces "where 1=1 and [BZ] = @BZ
                // and [GDMC] = @GDMC" with the two parameters in that order.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += " and [BBXMBM] = @BBXMBM";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] = @BBXMMC";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += " and [BZ] = @BZ";
                    parameters.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] = @CZWDBH";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null, unlike the string properties, so any
                // non-null value becomes an equality filter.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GDLX))
                {
                    sql += " and [GDLX] = @GDLX";
                    parameters.Add(new OleDbParameter("@GDLX", entity.GDLX));
                }
                if (!string.IsNullOrEmpty(entity.GDMC))
                {
                    sql += " and [GDMC] = @GDMC";
                    parameters.Add(new OleDbParameter("@GDMC", entity.GDMC));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += " and [GJDQ] = @GJDQ";
                    parameters.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                if (!string.IsNullOrEmpty(entity.GXHLJE))
                {
                    sql += " and [GXHLJE] = @GXHLJE";
                    parameters.Add(new OleDbParameter("@GXHLJE", entity.GXHLJE));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] = @GXR";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += " and [GXSJ] = @GXSJ";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += " and [HC] = @HC";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] = @ZJ";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // The text and the parameter list grew in the same order, which positional OLE DB
                // binding needs. All active conditions are joined with AND, so each extra filled
                // property narrows the result.
                List<UC_SB_GN2016_QYGDQKEntity> results = ExecuteQuery<UC_SB_GN2016_QYGDQKEntity>(sql, parameters, CommandType.Text, entityMap);
                if (results.Count > 0)
                {
                    return results;
                }
                // As in the other read methods, a filter that matches nothing returns null.
                return null;
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Inserts a row holding only the properties that are set, so the database fills every
        /// omitted column with its default or null. At least one property must be set for the
        /// statement to be well formed. ZJ is included only when it is non-empty, so this method
        /// does not create one.
        /// </summary>
        public int InsertUC_SB_GN2016_QYGDQK(UC_SB_GN2016_QYGDQKEntity entity)
        {
            try
            {
                // The column list and the values list are built in two separate passes that test
                // the same conditions in the same order. This keeps each column name aligned with
                // its placeholder and parameter. Changing one pass without the other would
                // misalign them.
                string sql = "insert into [UC_SB_GN2016_QYGDQK](";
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
                if (!string.IsNullOrEmpty(entity.GDLX))
                {
                    sql += "[GDLX],";
                }
                if (!string.IsNullOrEmpty(entity.GDMC))
                {
                    sql += "[GDMC],";
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += "[GJDQ],";
                }
                if (!string.IsNullOrEmpty(entity.GXHLJE))
                {
                    sql += "[GXHLJE],";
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
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Removes the last character, which is the comma after the final column name when
                // at least one column was appended. For example, "…([BBXMBM],[HC]," becomes
                // "…([BBXMBM],[HC]" before ") values (" is added.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";

                // The parameter list is filled only in this second pass, in placeholder order,
                // because OLE DB binds by position.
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
                if (!string.IsNullOrEmpty(entity.GDLX))
                {
                    sql += "@GDLX,";
                    parameters.Add(new OleDbParameter("@GDLX", entity.GDLX));
                }
                if (!string.IsNullOrEmpty(entity.GDMC))
                {
                    sql += "@GDMC,";
                    parameters.Add(new OleDbParameter("@GDMC", entity.GDMC));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += "@GJDQ,";
                    parameters.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                if (!string.IsNullOrEmpty(entity.GXHLJE))
                {
                    sql += "@GXHLJE,";
                    parameters.Add(new OleDbParameter("@GXHLJE", entity.GXHLJE));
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
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // This trims the comma after the last placeholder in the same way, so the example
                // above ends as "values (@BBXMBM,@HC)".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // The integer from ExecuteCompilation is passed back to the caller unchanged.
                int result = ExecuteCompilation(sql, parameters, CommandType.Text);
                return result;
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Overwrites every column except ZJ on the rows whose ZJ equals entity.ZJ. Any property
        /// left null or empty is written as DBNull, so this is a full replacement and not a partial
        /// update. A caller that wants to change one field must first load the row, change the
        /// field, and pass the whole entity back.
        /// </summary>
        public int UpdateUC_SB_GN2016_QYGDQK(UC_SB_GN2016_QYGDQKEntity entity)
        {
            try
            {
                // Unlike in the insert builder, every branch below adds a SET term whether or not
                // the property has a value, so the SET list always has the same twelve columns in
                // the same order.
                string sql = "update [UC_SB_GN2016_QYGDQK] set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Both branches emit the same "[BBXMBM] = @BBXMBM," text and differ only in the
                // value. The else branch binds DBNull.Value so that an empty string clears the
                // column rather than storing "".
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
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
                // CZWDXH is again tested only for null, so any non-null value is written as given
                // and only null clears the column.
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
                if (!string.IsNullOrEmpty(entity.GDLX))
                {
                    sql += "[GDLX] = @GDLX,";
                    parameters.Add(new OleDbParameter("@GDLX", entity.GDLX));
                }
                else
                {
                    sql += "[GDLX] = @GDLX,";
                    parameters.Add(new OleDbParameter("@GDLX", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GDMC))
                {
                    sql += "[GDMC] = @GDMC,";
                    parameters.Add(new OleDbParameter("@GDMC", entity.GDMC));
                }
                else
                {
                    sql += "[GDMC] = @GDMC,";
                    parameters.Add(new OleDbParameter("@GDMC", DBNull.Value));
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
                if (!string.IsNullOrEmpty(entity.GXHLJE))
                {
                    sql += "[GXHLJE] = @GXHLJE,";
                    parameters.Add(new OleDbParameter("@GXHLJE", entity.GXHLJE));
                }
                else
                {
                    sql += "[GXHLJE] = @GXHLJE,";
                    parameters.Add(new OleDbParameter("@GXHLJE", DBNull.Value));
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
                // The trailing comma after the last SET term is always present here, because every
                // column adds a term, so removing one character is always correct.
                sql = sql.Substring(0, sql.Length - 1);
                // The row selector comes last in the text, so @ZJ is added as the final parameter
                // to match positional binding. If entity.ZJ is null or matches no row, no row is
                // updated, and the caller learns this only through the returned integer.
                sql += " where ZJ = @ZJ";
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                int result = ExecuteCompilation(sql, parameters, CommandType.Text);
                return result;
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Removes rows whose [ZJ] column equals deleteGUID and returns the integer from
        /// ExecuteCompilation without checking it.
        /// </summary>
        public int DeleteUC_SB_GN2016_QYGDQK(string deleteGUID)
        {
            try
            {
                string sql = "delete from [UC_SB_GN2016_QYGDQK] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        /// <summary>
        /// Despite taking the same parameter name as the single delete, this method matches
        /// deleteGUID against [CZWDBH], not [ZJ], so it removes every row carrying that CZWDBH
        /// value in one statement.
        /// </summary>
        public int DeleteUC_SB_GN2016_QYGDQKALL(string deleteGUID)
        {
            try
            {
                // The placeholder is named @DeleteGUID but is compared with the [CZWDBH] column.
                // Any value passed in is therefore treated as a CZWDBH value.
                string sql = "delete from [UC_SB_GN2016_QYGDQK] where [CZWDBH] = @DeleteGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
    }
}
