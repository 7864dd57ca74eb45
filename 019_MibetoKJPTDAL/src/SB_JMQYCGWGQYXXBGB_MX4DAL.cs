/*
 * Reads and writes rows of the SB_JMQYCGWGQYXXBGB_MX4 table through OleDb. Each method builds SQL
 * text with positional ? placeholders and a matching parameter list, then hands both to BaseDAL's
 * ExecuteQuery or ExecuteCompilation. The read methods pass entityMap so result columns can be
 * mapped back onto SB_JMQYCGWGQYXXBGB_MX4Entity, and the write methods return whatever
 * ExecuteCompilation returns. A property counts as unset when it is null, an empty string, or
 * DateTime.MinValue for the two date columns. Each builder then decides, property by property,
 * whether to add a filter, a column or a NULL. The statements use double-quoted identifiers, ||
 * concatenation and to_date, so they rely on a database that accepts that syntax.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using System.Data;
namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// Holds no state besides entityMap, which is filled once per instance by the constructor.
    /// </summary>
    public class SB_JMQYCGWGQYXXBGB_MX4DAL : BaseDAL
    {
        /// <summary>
        /// Maps entity property names to column names, and every name here maps to itself; it is
        /// passed to each ExecuteQuery call. Each key may be added only once, because
        /// Dictionary.Add throws ArgumentException on a duplicate key, which would make the
        /// constructor fail.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 实体属性与表字段的对应关系
        /// </summary>
        public SB_JMQYCGWGQYXXBGB_MX4DAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BCZGFLX", "BCZGFLX");
            entityMap.Add("CZRQ", "CZRQ");
            entityMap.Add("CZFS", "CZFS");
            entityMap.Add("CZQCGFE", "CZQCGFE");
            entityMap.Add("CZHCGFE", "CZHCGFE");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
        }
        /// <summary>
        /// 根据GUID检索
        /// </summary>
        /// <param name="queryGUID">请求GUID标识</param>
        /// <returns></returns>
        public SB_JMQYCGWGQYXXBGB_MX4Entity QuerySB_JMQYCGWGQYXXBGB_MX4ByGUID(string queryGUID)
        {
            try
            {
                // OleDb binds ? placeholders by position, not by name, so QueryGUID is only a
                // label; the single parameter fills the single placeholder.
                string sqlstr = "select * from \"SB_JMQYCGWGQYXXBGB_MX4\" where \"ZJ\" = ?";
                List<OleDbParameter> sqlparameterList = new List<OleDbParameter> ();

                sqlparameterList.Add(new OleDbParameter("QueryGUID",queryGUID));

                List<SB_JMQYCGWGQYXXBGB_MX4Entity> listEntity = ExecuteQuery<SB_JMQYCGWGQYXXBGB_MX4Entity>(sqlstr, sqlparameterList, CommandType.Text, entityMap);
                // Only the first row is returned if several rows share this ZJ. No match yields
                // null rather than an exception, so callers must check the result before using it.
                if (listEntity.Count > 0)
                {
                    return listEntity[0];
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
        /// </summary>
        /// <returns></returns>
        public List<SB_JMQYCGWGQYXXBGB_MX4Entity> QuerySB_JMQYCGWGQYXXBGB_MX4All()
        {
            try
            {
                string sqlstr = "select * from \"SB_JMQYCGWGQYXXBGB_MX4\"";

                List<SB_JMQYCGWGQYXXBGB_MX4Entity> listEntity = ExecuteQuery<SB_JMQYCGWGQYXXBGB_MX4Entity>(sqlstr, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers that iterate the
                // result need a null check first.
                if (listEntity.Count > 0)
                {
                    return listEntity;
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
        /// 根据所给实体不为null的属性查询符合条件的记录 
        /// </summary> 
        /// <param name="entity">用户实体</param> 
        /// <returns>符合条件的记录</returns> 
        public List<SB_JMQYCGWGQYXXBGB_MX4Entity> ScreenSB_JMQYCGWGQYXXBGB_MX4(SB_JMQYCGWGQYXXBGB_MX4Entity entity)
        {
            try
            {
                List<OleDbParameter> sqlparameterList = new List<OleDbParameter>();

                // The condition 1=1 is always true, so every optional filter below can be appended
                // with a leading and, whichever filters come first. With no property set, the
                // query returns the whole table.
                string sqlstr = "select * from \"SB_JMQYCGWGQYXXBGB_MX4\" where 1=1";

                // Each filter adds exactly one placeholder and one parameter together, in a fixed
                // order, which keeps the text and the parameter list in step for positional
                // binding. Passing a null entity throws NullReferenceException here, before any
                // SQL runs.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlstr += " and \"ZJ\" = ?";
                    sqlparameterList.Add(new OleDbParameter("ZJ",entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlstr += " and \"CZWDBH\"  = ?";
                    sqlparameterList.Add(new OleDbParameter("CZWDBH",entity.CZWDBH));
                }
                // These properties are only compared with null, unlike the string checks, so any
                // non-null value becomes a filter, zero included if the type allows it.
                if (null != entity.CZWDXH)
                {
                    sqlstr += " and \"CZWDXH\" = ?";
                    sqlparameterList.Add(new OleDbParameter("CZWDXH",entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BCZGFLX))
                {
                    // BCZGFLX, CZFS and GXR match by substring: the value is wrapped in %
                    // wildcards by SQL concatenation, so a filter of ab matches xaby. Any % or _
                    // in the caller's value also acts as a LIKE wildcard.
                    sqlstr += " and \"BCZGFLX\" like '%'||?||'%'";
                    sqlparameterList.Add(new OleDbParameter("BCZGFLX",entity.BCZGFLX));
                }
                // A date equal to DateTime.MinValue is treated as unset, so a default-initialized
                // date adds no filter.
                if (null != entity.CZRQ && !entity.CZRQ.Equals(DateTime.MinValue))
                {
                    sqlstr += " and \"CZRQ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // The date is sent as text in yyyy-MM-dd HH:mm:ss, the same layout as the
                    // to_date mask, so the comparison is exact to the second. A stored value that
                    // differs only in its seconds does not match.
                    sqlparameterList.Add(new OleDbParameter("CZRQ",Convert.ToDateTime(entity.CZRQ).ToString("yyyy-MM-dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.CZFS))
                {
                    sqlstr += " and \"CZFS\" like '%'||?||'%'";
                    sqlparameterList.Add(new OleDbParameter("CZFS",entity.CZFS));
                }
                if (null != entity.CZQCGFE)
                {
                    sqlstr += " and \"CZQCGFE\" = ?";
                    sqlparameterList.Add(new OleDbParameter("CZQCGFE",entity.CZQCGFE));
                }
                if (null != entity.CZHCGFE)
                {
                    sqlstr += " and \"CZHCGFE\" = ?";
                    sqlparameterList.Add(new OleDbParameter("CZHCGFE",entity.CZHCGFE));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlstr += " and \"GXR\" like '%'||?||'%'";
                    sqlparameterList.Add(new OleDbParameter("GXR",entity.GXR));
                }
                if (null != entity.GXSJ && !entity.GXSJ.Equals(DateTime.MinValue))
                {
                    sqlstr += " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    sqlparameterList.Add(new OleDbParameter("GXSJ",Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }

                // Results always come back sorted by CZWDXH, whichever filters were applied.
                sqlstr += " order by \"CZWDXH\"";

                List<SB_JMQYCGWGQYXXBGB_MX4Entity> listEntity = ExecuteQuery<SB_JMQYCGWGQYXXBGB_MX4Entity>(sqlstr, sqlparameterList, CommandType.Text, entityMap);
                // No matching rows gives null, the same as the other list queries.
                if (listEntity.Count > 0)
                {
                    return listEntity;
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
        /// InsertSB_JMQYCGWGQYXXBGB_MX4(新增SB_JMQYCGWGQYXXBGB_MX4中数据不为null属性到数据表)
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_JMQYCGWGQYXXBGB_MX4(SB_JMQYCGWGQYXXBGB_MX4Entity entity)
        {
            try
            {
                // The statement is built in two passes, first the column list and then the values
                // list. Both passes must test the same properties, with the same conditions, in
                // the same order; otherwise columns, placeholders and parameters fall out of line.
                string sqlstr = "insert into \"SB_JMQYCGWGQYXXBGB_MX4\"(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlstr += "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlstr += "\"CZWDBH\",";
                }
                if (null != entity.CZWDXH)
                {
                    sqlstr += "\"CZWDXH\",";
                }
                if (!string.IsNullOrEmpty(entity.BCZGFLX))
                {
                    sqlstr += "\"BCZGFLX\",";
                }
                if (null != entity.CZRQ && !entity.CZRQ.Equals(DateTime.MinValue))
                {
                    sqlstr += "\"CZRQ\",";
                }
                if (!string.IsNullOrEmpty(entity.CZFS))
                {
                    sqlstr += "\"CZFS\",";
                }
                if (null != entity.CZQCGFE)
                {
                    sqlstr += "\"CZQCGFE\",";
                }
                if (null != entity.CZHCGFE)
                {
                    sqlstr += "\"CZHCGFE\",";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlstr += "\"GXR\",";
                }
                if (null != entity.GXSJ && !entity.GXSJ.Equals(DateTime.MinValue))
                {
                    sqlstr += "\"GXSJ\",";
                }
                // Strips the comma after the last column name. At least one property must be set:
                // with none, this removes the opening parenthesis instead, and the statement
                // cannot run.
                sqlstr = sqlstr.Substring(0, sqlstr.Length - 1);
                sqlstr += ") values (";
                // Parameters are added only in the second pass, one per placeholder and in column
                // order, so the first ? binds to the first listed column.
                List<OleDbParameter> sqlparameterList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlstr += "?,";
                    sqlparameterList.Add(new OleDbParameter("ZJ",entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlstr += "?,";
                    sqlparameterList.Add(new OleDbParameter("CZWDBH",entity.CZWDBH));
                }
                if (null != entity.CZWDXH)
                {
                    sqlstr += "?,";
                    sqlparameterList.Add(new OleDbParameter("CZWDXH",entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BCZGFLX))
                {
                    sqlstr += "?,";
                    sqlparameterList.Add(new OleDbParameter("BCZGFLX",entity.BCZGFLX));
                }
                if (null != entity.CZRQ && !entity.CZRQ.Equals(DateTime.MinValue))
                {
                    // Date values are wrapped in to_date with the same yyyy-mm-dd hh24:mi:ss mask
                    // that the screen query uses.
                    sqlstr += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    sqlparameterList.Add(new OleDbParameter("CZRQ",entity.CZRQ));
                }
                if (!string.IsNullOrEmpty(entity.CZFS))
                {
                    sqlstr += "?,";
                    sqlparameterList.Add(new OleDbParameter("CZFS",entity.CZFS));
                }
                if (null != entity.CZQCGFE)
                {
                    sqlstr += "?,";
                    sqlparameterList.Add(new OleDbParameter("CZQCGFE",entity.CZQCGFE));
                }
                if (null != entity.CZHCGFE)
                {
                    sqlstr += "?,";
                    sqlparameterList.Add(new OleDbParameter("CZHCGFE",entity.CZHCGFE));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlstr += "?,";
                    sqlparameterList.Add(new OleDbParameter("GXR",entity.GXR));
                }
                if (null != entity.GXSJ && !entity.GXSJ.Equals(DateTime.MinValue))
                {
                    sqlstr += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    sqlparameterList.Add(new OleDbParameter("GXSJ",entity.GXSJ));
                }
                // Removes the trailing comma after the last placeholder; the same single-character
                // trim as for the column list.
                sqlstr = sqlstr.Substring(0, sqlstr.Length - 1);
                sqlstr += ")";
                // Returns ExecuteCompilation's integer result unchanged.
                return this.ExecuteCompilation(sqlstr, sqlparameterList, CommandType.Text);

            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        /// <summary> 
        /// UpdateSB_JMQYCGWGQYXXBGB_MX4(跟新SB_JMQYCGWGQYXXBGB_MX4数据到数据库) 
        /// </summary> 
        /// <param name="entity"></param> 
        /// <returns></returns> 
        public int UpdateSB_JMQYCGWGQYXXBGB_MX4(SB_JMQYCGWGQYXXBGB_MX4Entity entity)
        {
            try
            {
                // Unlike insert, update writes all nine non-key columns every time, and an unset
                // property is written as NULL. The update therefore replaces the whole row rather
                // than merging into it. For example, an entity with only ZJ and GXR set leaves GXR
                // holding its value and the other eight columns NULL.
                string sqlstr = "update \"SB_JMQYCGWGQYXXBGB_MX4\" set ";

                List<OleDbParameter> sqlparameterList = new List<OleDbParameter>();

                // To keep existing column values, load the row first, for example with
                // QuerySB_JMQYCGWGQYXXBGB_MX4ByGUID, change the entity, and then pass it here.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlstr += "\"CZWDBH\" = ?,";
                    sqlparameterList.Add(new OleDbParameter("CZWDBH",entity.CZWDBH));
                }
                else
                {
                    // Unset values are bound as DBNull.Value instead of being skipped, so the
                    // statement always has ten placeholders: nine set columns plus the key.
                    sqlstr += "\"CZWDBH\" = ?,";
                    sqlparameterList.Add(new OleDbParameter("CZWDBH",DBNull.Value));
                }
                if (null != entity.CZWDXH)
                {
                    sqlstr += "\"CZWDXH\" = ?,";
                    sqlparameterList.Add(new OleDbParameter("CZWDXH",entity.CZWDXH));
                }
                else
                {
                    sqlstr += "\"CZWDXH\" = ?,";
                    sqlparameterList.Add(new OleDbParameter("CZWDXH",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BCZGFLX))
                {
                    sqlstr += "\"BCZGFLX\" = ?,";
                    sqlparameterList.Add(new OleDbParameter("BCZGFLX",entity.BCZGFLX));
                }
                else
                {
                    sqlstr += "\"BCZGFLX\" = ?,";
                    sqlparameterList.Add(new OleDbParameter("BCZGFLX",DBNull.Value));
                }
                if (null != entity.CZRQ && !entity.CZRQ.Equals(DateTime.MinValue))
                {
                    sqlstr += "\"CZRQ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    sqlparameterList.Add(new OleDbParameter("CZRQ",entity.CZRQ));
                }
                else
                {
                    // The unset branch keeps to_date around the placeholder, so both branches
                    // produce identical SQL text and only the bound value differs.
                    sqlstr += "\"CZRQ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    sqlparameterList.Add(new OleDbParameter("CZRQ",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZFS))
                {
                    sqlstr += "\"CZFS\" = ?,";
                    sqlparameterList.Add(new OleDbParameter("CZFS",entity.CZFS));
                }
                else
                {
                    sqlstr += "\"CZFS\" = ?,";
                    sqlparameterList.Add(new OleDbParameter("CZFS",DBNull.Value));
                }
                if (null != entity.CZQCGFE)
                {
                    sqlstr += "\"CZQCGFE\" = ?,";
                    sqlparameterList.Add(new OleDbParameter("CZQCGFE",entity.CZQCGFE));
                }
                else
                {
                    sqlstr += "\"CZQCGFE\" = ?,";
                    sqlparameterList.Add(new OleDbParameter("CZQCGFE",DBNull.Value));
                }
                if (null != entity.CZHCGFE)
                {
                    sqlstr += "\"CZHCGFE\" = ?,";
                    sqlparameterList.Add(new OleDbParameter("CZHCGFE",entity.CZHCGFE));
                }
                else
                {
                    sqlstr += "\"CZHCGFE\" = ?,";
                    sqlparameterList.Add(new OleDbParameter("CZHCGFE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlstr += "\"GXR\" = ?,";
                    sqlparameterList.Add(new OleDbParameter("GXR",entity.GXR));
                }
                else
                {
                    sqlstr += "\"GXR\" = ?,";
                    sqlparameterList.Add(new OleDbParameter("GXR",DBNull.Value));
                }
                if (null != entity.GXSJ && !entity.GXSJ.Equals(DateTime.MinValue))
                {
                    sqlstr += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    sqlparameterList.Add(new OleDbParameter("GXSJ",entity.GXSJ));
                }
                else
                {
                    sqlstr += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    sqlparameterList.Add(new OleDbParameter("GXSJ",DBNull.Value));
                }
                // Every branch above appends a trailing comma, so there is always exactly one to
                // strip here.
                sqlstr = sqlstr.Substring(0, sqlstr.Length - 1);
                // ZJ is the row key and never appears in the set list, so an update cannot change
                // it. Its parameter is added last to match this final placeholder.
                sqlstr += " where \"ZJ\" = ?";
                // The quoted name is only a label; binding is positional, as for every other
                // parameter here.
                sqlparameterList.Add(new OleDbParameter("\"ZJ\"",entity.ZJ));

                return this.ExecuteCompilation(sqlstr, sqlparameterList, CommandType.Text);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// DeleteSB_JMQYCGWGQYXXBGB_MX4
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteSB_JMQYCGWGQYXXBGB_MX4(string deleteGUID)
        {
            try
            {
                // Removes the rows whose ZJ equals deleteGUID and returns ExecuteCompilation's
                // result unchanged.
                string sqlstr = "delete from \"SB_JMQYCGWGQYXXBGB_MX4\" where \"ZJ\" = ?";
                List<OleDbParameter> sqlparameterList = new List<OleDbParameter>();

                sqlparameterList.Add(new OleDbParameter("DeleteGUID",deleteGUID));

                return this.ExecuteCompilation(sqlstr, sqlparameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// DeleteSB_JMQYCGWGQYXXBGB_MX4ByCZWDBH
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteSB_JMQYCGWGQYXXBGB_MX4ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Every row sharing this CZWDBH is removed in one statement, so this call can
                // delete many rows at once.
                string sqlstr = "delete from \"SB_JMQYCGWGQYXXBGB_MX4\" where \"CZWDBH\" = ?";
                List<OleDbParameter> sqlparameterList = new List<OleDbParameter>();

                sqlparameterList.Add(new OleDbParameter("CZWDBH",CZWDBH));

                return this.ExecuteCompilation(sqlstr, sqlparameterList, CommandType.Text);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
    }
}
