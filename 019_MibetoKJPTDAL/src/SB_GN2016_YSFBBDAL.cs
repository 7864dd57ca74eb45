/*
 * Reads and writes rows of the SB_GN2016_YSFBB table through OleDb. Each method builds SQL text
 * and an ordered parameter list, then hands both to the base class's ExecuteQuery for reads or
 * ExecuteCompilation for writes. Reads also pass the column map that the constructor fills.
 * Lookups by ZJ, the full scan and the filter built from a sample entity return null rather than
 * an empty list when nothing matches. Inserts and filters use only the fields that hold a value,
 * while updates assign every column except ZJ and turn missing values into NULL. Every statement
 * uses positional ? placeholders, so parameters must be added in the same order as their
 * placeholders appear in the text.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// Relies on BaseDAL to run the statements. Between calls it keeps no state except entityMap,
    /// and only the constructor writes to entityMap.
    /// </summary>
    public class SB_GN2016_YSFBBDAL : BaseDAL
    {
        /// <summary>
        /// Pairs each result column name with the entity property of the same name; every key
        /// equals its value. This map is passed to ExecuteQuery on each read below.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string,string>();
        /// <summary>
        /// Adds 21 entries. Dictionary.Add throws on a duplicate key, so listing a column twice
        /// would make construction fail. SXH is mapped here, but the filter, insert and update
        /// builders below neither test nor write it.
        /// </summary>
        public SB_GN2016_YSFBBDAL()
        {
            entityMap.Add("ZJ","ZJ");
            entityMap.Add("CZWDBH","CZWDBH");
            entityMap.Add("CZWDXH","CZWDXH");
            entityMap.Add("BBXMBM","BBXMBM");
            entityMap.Add("BBXMMC","BBXMMC");
            entityMap.Add("HC","HC");
            entityMap.Add("GJDQ","GJDQ");
            entityMap.Add("SRFGL","SRFGL");
            entityMap.Add("SRGLF","SRGLF");
            entityMap.Add("SRZJ","SRZJ");
            entityMap.Add("SQLR","SQLR");
            entityMap.Add("YJNQYSDS","YJNQYSDS");
            entityMap.Add("JTQYSDS","JTQYSDS");
            entityMap.Add("ZCZB","ZCZB");
            entityMap.Add("CLSY","CLSY");
            entityMap.Add("GYRS","GYRS");
            entityMap.Add("YXZC","YXZC");
            entityMap.Add("BZ","BZ");
            entityMap.Add("GXR","GXR");
            entityMap.Add("GXSJ","GXSJ");
            entityMap.Add("SXH","SXH");
        }
        /// <summary>
        /// 根据键值，查询一条数据库记录，返回SB_GN2016_YSFBBEntity。
        /// </summary>
        /// <param name="queryGUID">查询的键值</param>
        /// <returns>SB_GN2016_YSFBBEntity</returns>  
        public SB_GN2016_YSFBBEntity QuerySB_GN2016_YSFBBByGUID(String queryGUID)
        {
            try
            {
                // The double quotes make the database match the table and column names exactly as
                // written. The single ? is filled from the one parameter added next.
                String strSql = "select * from \"SB_GN2016_YSFBB\" where \"ZJ\" = ?";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // OleDb with CommandType.Text binds ? placeholders by position, not by name, so
                // QueryGUID is only a label here.
                paras.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_GN2016_YSFBBEntity> listEntity = ExecuteQuery<SB_GN2016_YSFBBEntity>(strSql, paras, System.Data.CommandType.Text, entityMap);
                // A ZJ value that matches nothing gives null instead of an exception. If several
                // rows shared a ZJ value, only the first row the query returned would come back.
                if (listEntity.Count > 0)
                {
                    return listEntity[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                // Rethrows whatever the query raised. Nothing is logged or recovered in this
                // method, so callers must handle database errors themselves.
                throw e;
            }
        }

        /// <summary>
        /// 查询所有数据库记录，返回List<SB_GN2016_YSFBBEntity>。
        /// </summary>
        /// <returns>List<SB_GN2016_YSFBBEntity></returns>
        public List<SB_GN2016_YSFBBEntity> QuerySB_GN2016_YSFBBAll()
        {
            try
            {
                // There is no WHERE or ORDER BY clause, so every row is returned in whatever order
                // the database produces.
                String strSql = "select * from \"SB_GN2016_YSFBB\"";
                List<SB_GN2016_YSFBBEntity> listEntity = ExecuteQuery<SB_GN2016_YSFBBEntity>(strSql, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers must check for null
                // before iterating.
                if (listEntity.Count > 0)
                {
                    return listEntity;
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
        /// 根据查询条件实体，查询匹配的数据库记录们，返回List<SB_GN2016_YSFBBEntity>。
        /// </summary>
        /// <param name="entity">查询条件实体，实体的所有字段的并且的关系</param>
        /// <returns>List<SB_GN2016_YSFBBEntity></returns>         
        public List<SB_GN2016_YSFBBEntity> ScreenSB_GN2016_YSFBB(SB_GN2016_YSFBBEntity entity)
        {
            try
            {
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // The where 1=1 lets every optional condition begin with " and ", so any
                // combination of clauses can be appended, including none. With no clauses, the
                // query returns every row.
                String strSql = "select * from \"SB_GN2016_YSFBB\" where 1=1";
                // The entity must not be null, because this first property access would throw.
                // String fields become filters only when they are neither null nor empty, so this
                // method cannot search for blank strings.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and \"ZJ\" = ?";
                    paras.Add(new OleDbParameter("ZJ" , entity.ZJ));
                }
                // Each block appends its clause and its parameter together, which keeps their
                // positions aligned. For example, an entity with only CZWDBH = "A" and HC = 3 set
                // gives ... where 1=1 and "CZWDBH" = ? and "HC" = ? with the parameters A and then
                // 3.
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and \"CZWDBH\" = ?";
                    paras.Add(new OleDbParameter("CZWDBH" , entity.CZWDBH));
                }
                // Non-string fields are tested only against null, so a value such as zero still
                // becomes an equality filter.
                if (entity.CZWDXH!=null)
                {
                    strSql += " and \"CZWDXH\" = ?";
                    paras.Add(new OleDbParameter("CZWDXH" , entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += " and \"BBXMBM\" = ?";
                    paras.Add(new OleDbParameter("BBXMBM" , entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += " and \"BBXMMC\" = ?";
                    paras.Add(new OleDbParameter("BBXMMC" , entity.BBXMMC));
                }
                if (entity.HC!=null)
                {
                    strSql += " and \"HC\" = ?";
                    paras.Add(new OleDbParameter("HC" , entity.HC));
                }
                if (!String.IsNullOrEmpty(entity.GJDQ))
                {
                    strSql += " and \"GJDQ\" = ?";
                    paras.Add(new OleDbParameter("GJDQ" , entity.GJDQ));
                }
                if (entity.SRFGL!=null)
                {
                    strSql += " and \"SRFGL\" = ?";
                    paras.Add(new OleDbParameter("SRFGL" , entity.SRFGL));
                }
                if (entity.SRGLF!=null)
                {
                    strSql += " and \"SRGLF\" = ?";
                    paras.Add(new OleDbParameter("SRGLF" , entity.SRGLF));
                }
                if (entity.SRZJ!=null)
                {
                    strSql += " and \"SRZJ\" = ?";
                    paras.Add(new OleDbParameter("SRZJ" , entity.SRZJ));
                }
                if (entity.SQLR!=null)
                {
                    strSql += " and \"SQLR\" = ?";
                    paras.Add(new OleDbParameter("SQLR" , entity.SQLR));
                }
                if (entity.YJNQYSDS!=null)
                {
                    strSql += " and \"YJNQYSDS\" = ?";
                    paras.Add(new OleDbParameter("YJNQYSDS" , entity.YJNQYSDS));
                }
                if (entity.JTQYSDS!=null)
                {
                    strSql += " and \"JTQYSDS\" = ?";
                    paras.Add(new OleDbParameter("JTQYSDS" , entity.JTQYSDS));
                }
                if (entity.ZCZB!=null)
                {
                    strSql += " and \"ZCZB\" = ?";
                    paras.Add(new OleDbParameter("ZCZB" , entity.ZCZB));
                }
                if (entity.CLSY!=null)
                {
                    strSql += " and \"CLSY\" = ?";
                    paras.Add(new OleDbParameter("CLSY" , entity.CLSY));
                }
                if (entity.GYRS!=null)
                {
                    strSql += " and \"GYRS\" = ?";
                    paras.Add(new OleDbParameter("GYRS" , entity.GYRS));
                }
                if (entity.YXZC!=null)
                {
                    strSql += " and \"YXZC\" = ?";
                    paras.Add(new OleDbParameter("YXZC" , entity.YXZC));
                }
                if (!String.IsNullOrEmpty(entity.BZ))
                {
                    strSql += " and \"BZ\" = ?";
                    paras.Add(new OleDbParameter("BZ" , entity.BZ));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    strSql += " and \"GXR\" = ?";
                    paras.Add(new OleDbParameter("GXR" , entity.GXR));
                }
                // Skips both null and new DateTime(1,1,1), the value an unset DateTime holds. This
                // keeps a default timestamp from turning into a filter that matches nothing.
                if (entity.GXSJ!=null && entity.GXSJ!=new DateTime(1,1,1))
                {
                    // The text pattern passed to to_date must match the string built on the next
                    // line. Otherwise the comparison fails or compares the wrong instant.
                    strSql += " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // In the C# format, MM is the month and mm is minutes, and HH is the 24-hour
                    // hour. These line up with mm, mi and hh24 in the SQL pattern above.
                    paras.Add(new OleDbParameter("GXSJ" , Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }
                // An entity with no fields set produces only where 1=1 and returns the whole
                // table. A filter that matches nothing gives null.
                List<SB_GN2016_YSFBBEntity> listEntity = ExecuteQuery<SB_GN2016_YSFBBEntity>(strSql, paras, System.Data.CommandType.Text, entityMap);
                if (listEntity.Count > 0)
                {
                    return listEntity;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                // Rethrows any failure from building or running the query; nothing is caught and
                // handled here.
                throw e;
            }
        }
        /// <summary>
        /// 根据一个实体的数据，插入该实体对应的数据库记录，值为null的字段不插入。
        /// </summary>
        /// <param name="entity">被插入的实体</param>
        /// <returns>执行过程中影响的记录数</returns>
        public int InsertSB_GN2016_YSFBB(SB_GN2016_YSFBBEntity entity)
        {
            try
            {
                // The column list and the values list are built in two passes with the same
                // conditions in the same order. If one condition changes without the other, the
                // columns, placeholders and parameters no longer line up.
                String strSql = "insert into \"SB_GN2016_YSFBB\"(";
                // Empty strings are left out just like nulls, so the database gives that column
                // its default, or NULL if it has none.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "\"ZJ\",";
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "\"CZWDBH\",";
                }
                // For non-string fields the only test is against null, so a zero value is still
                // inserted.
                if (entity.CZWDXH!=null)
                {
                    strSql += "\"CZWDXH\",";
                }
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "\"BBXMBM\",";
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "\"BBXMMC\",";
                }
                if (entity.HC!=null)
                {
                    strSql += "\"HC\",";
                }
                if (!String.IsNullOrEmpty(entity.GJDQ))
                {
                    strSql += "\"GJDQ\",";
                }
                if (entity.SRFGL!=null)
                {
                    strSql += "\"SRFGL\",";
                }
                if (entity.SRGLF!=null)
                {
                    strSql += "\"SRGLF\",";
                }
                if (entity.SRZJ!=null)
                {
                    strSql += "\"SRZJ\",";
                }
                if (entity.SQLR!=null)
                {
                    strSql += "\"SQLR\",";
                }
                if (entity.YJNQYSDS!=null)
                {
                    strSql += "\"YJNQYSDS\",";
                }
                if (entity.JTQYSDS!=null)
                {
                    strSql += "\"JTQYSDS\",";
                }
                if (entity.ZCZB!=null)
                {
                    strSql += "\"ZCZB\",";
                }
                if (entity.CLSY!=null)
                {
                    strSql += "\"CLSY\",";
                }
                if (entity.GYRS!=null)
                {
                    strSql += "\"GYRS\",";
                }
                if (entity.YXZC!=null)
                {
                    strSql += "\"YXZC\",";
                }
                if (!String.IsNullOrEmpty(entity.BZ))
                {
                    strSql += "\"BZ\",";
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "\"GXR\",";
                }
                // Leaves GXSJ out when it is null or holds the unset DateTime value, so no default
                // timestamp is written.
                if (entity.GXSJ!=null && entity.GXSJ!=new DateTime(1,1,1))
                {
                    strSql += "\"GXSJ\",";
                }
                // Removes the trailing comma from the column list. This needs at least one column
                // to have been appended; otherwise it removes the opening parenthesis and the
                // statement is not a valid insert.
                strSql = strSql.Substring(0,strSql.Length-1);
                strSql += ") values (";
                // Parameters are collected only in this second pass, one for each ? in the values
                // list.
                List<OleDbParameter> paras = new List<OleDbParameter>();
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    // Each placeholder is followed by its parameter, so the nth ? is bound to the
                    // nth parameter and matches the nth column named above.
                    strSql += "?,";
                    paras.Add(new OleDbParameter("ZJ" , entity.ZJ));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("CZWDBH" , entity.CZWDBH));
                }
                if (entity.CZWDXH!=null)
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("CZWDXH" , entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("BBXMBM" , entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("BBXMMC" , entity.BBXMMC));
                }
                if (entity.HC!=null)
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("HC" , entity.HC));
                }
                if (!String.IsNullOrEmpty(entity.GJDQ))
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("GJDQ" , entity.GJDQ));
                }
                if (entity.SRFGL!=null)
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("SRFGL" , entity.SRFGL));
                }
                if (entity.SRGLF!=null)
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("SRGLF" , entity.SRGLF));
                }
                if (entity.SRZJ!=null)
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("SRZJ" , entity.SRZJ));
                }
                if (entity.SQLR!=null)
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("SQLR" , entity.SQLR));
                }
                if (entity.YJNQYSDS!=null)
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("YJNQYSDS" , entity.YJNQYSDS));
                }
                if (entity.JTQYSDS!=null)
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("JTQYSDS" , entity.JTQYSDS));
                }
                if (entity.ZCZB!=null)
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("ZCZB" , entity.ZCZB));
                }
                if (entity.CLSY!=null)
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("CLSY" , entity.CLSY));
                }
                if (entity.GYRS!=null)
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("GYRS" , entity.GYRS));
                }
                if (entity.YXZC!=null)
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("YXZC" , entity.YXZC));
                }
                if (!String.IsNullOrEmpty(entity.BZ))
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("BZ" , entity.BZ));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("GXR" , entity.GXR));
                }
                if (entity.GXSJ!=null && entity.GXSJ!=new DateTime(1,1,1))
                {
                    // Wraps this placeholder in to_date, so GXSJ is filled from the bound value.
                    // The column list adds GXSJ under the same condition, which keeps both lists
                    // the same length.
                    strSql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paras.Add(new OleDbParameter("GXSJ" , entity.GXSJ));
                }
                // Drops the last comma of the values list, the same way the column list was
                // trimmed.
                strSql = strSql.Substring(0,strSql.Length-1);
                strSql +=")";
                // Returns the result of ExecuteCompilation unchanged.
                return ExecuteCompilation(strSql, paras, System.Data.CommandType.Text);
            }
            catch (Exception e)
            {
                // Rethrows any failure from building or running the insert, such as a key conflict
                // the database reports.
                throw e;
            }
        }
        /// <summary>
        /// 根据一个实体的数据，更新该实体对应的数据库记录，值为null的字段更新为空。
        /// </summary>
        /// <param name="entity">被更新的实体，没有被更新的字段记得保持原值赋给实体的属性</param>
        /// <returns>执行过程中影响的记录数</returns>
        public int UpdateSB_GN2016_YSFBB(SB_GN2016_YSFBBEntity entity)
        {
            try
            {
                // Unlike the insert, this method always assigns every column except ZJ. The SET
                // list therefore always has 19 placeholders, and the key parameter is added last.
                String strSql = "update \"SB_GN2016_YSFBB\" set ";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // A null or empty string writes NULL. A caller that loads a record and leaves a
                // field blank will clear that column in the database.
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "\"CZWDBH\" = ?,";
                    paras.Add(new OleDbParameter("CZWDBH" , entity.CZWDBH));
                }
                else
                {
                    // Both branches append the same clause and differ only in the bound value, so
                    // each placeholder keeps the same position whatever the data.
                    strSql += "\"CZWDBH\" = ?,";
                    paras.Add(new OleDbParameter("CZWDBH" , DBNull.Value));
                }
                // Non-string fields are cleared only when null; a zero value is written as zero.
                if (entity.CZWDXH!=null)
                {
                    strSql += "\"CZWDXH\" = ?,";
                    paras.Add(new OleDbParameter("CZWDXH" , entity.CZWDXH));
                }
                else
                {
                    strSql += "\"CZWDXH\" = ?,";
                    // DBNull.Value is what OleDb needs to send a database NULL for this
                    // placeholder.
                    paras.Add(new OleDbParameter("CZWDXH" , DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "\"BBXMBM\" = ?,";
                    paras.Add(new OleDbParameter("BBXMBM" , entity.BBXMBM));
                }
                else
                {
                    strSql += "\"BBXMBM\" = ?,";
                    paras.Add(new OleDbParameter("BBXMBM" , DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "\"BBXMMC\" = ?,";
                    paras.Add(new OleDbParameter("BBXMMC" , entity.BBXMMC));
                }
                else
                {
                    strSql += "\"BBXMMC\" = ?,";
                    paras.Add(new OleDbParameter("BBXMMC" , DBNull.Value));
                }
                if (entity.HC!=null)
                {
                    strSql += "\"HC\" = ?,";
                    paras.Add(new OleDbParameter("HC" , entity.HC));
                }
                else
                {
                    strSql += "\"HC\" = ?,";
                    paras.Add(new OleDbParameter("HC" , DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.GJDQ))
                {
                    strSql += "\"GJDQ\" = ?,";
                    paras.Add(new OleDbParameter("GJDQ" , entity.GJDQ));
                }
                else
                {
                    strSql += "\"GJDQ\" = ?,";
                    paras.Add(new OleDbParameter("GJDQ" , DBNull.Value));
                }
                if (entity.SRFGL!=null)
                {
                    strSql += "\"SRFGL\" = ?,";
                    paras.Add(new OleDbParameter("SRFGL" , entity.SRFGL));
                }
                else
                {
                    strSql += "\"SRFGL\" = ?,";
                    paras.Add(new OleDbParameter("SRFGL" , DBNull.Value));
                }
                if (entity.SRGLF!=null)
                {
                    strSql += "\"SRGLF\" = ?,";
                    paras.Add(new OleDbParameter("SRGLF" , entity.SRGLF));
                }
                else
                {
                    strSql += "\"SRGLF\" = ?,";
                    paras.Add(new OleDbParameter("SRGLF" , DBNull.Value));
                }
                if (entity.SRZJ!=null)
                {
                    strSql += "\"SRZJ\" = ?,";
                    paras.Add(new OleDbParameter("SRZJ" , entity.SRZJ));
                }
                else
                {
                    strSql += "\"SRZJ\" = ?,";
                    paras.Add(new OleDbParameter("SRZJ" , DBNull.Value));
                }
                if (entity.SQLR!=null)
                {
                    strSql += "\"SQLR\" = ?,";
                    paras.Add(new OleDbParameter("SQLR" , entity.SQLR));
                }
                else
                {
                    strSql += "\"SQLR\" = ?,";
                    paras.Add(new OleDbParameter("SQLR" , DBNull.Value));
                }
                if (entity.YJNQYSDS!=null)
                {
                    strSql += "\"YJNQYSDS\" = ?,";
                    paras.Add(new OleDbParameter("YJNQYSDS" , entity.YJNQYSDS));
                }
                else
                {
                    strSql += "\"YJNQYSDS\" = ?,";
                    paras.Add(new OleDbParameter("YJNQYSDS" , DBNull.Value));
                }
                if (entity.JTQYSDS!=null)
                {
                    strSql += "\"JTQYSDS\" = ?,";
                    paras.Add(new OleDbParameter("JTQYSDS" , entity.JTQYSDS));
                }
                else
                {
                    strSql += "\"JTQYSDS\" = ?,";
                    paras.Add(new OleDbParameter("JTQYSDS" , DBNull.Value));
                }
                if (entity.ZCZB!=null)
                {
                    strSql += "\"ZCZB\" = ?,";
                    paras.Add(new OleDbParameter("ZCZB" , entity.ZCZB));
                }
                else
                {
                    strSql += "\"ZCZB\" = ?,";
                    paras.Add(new OleDbParameter("ZCZB" , DBNull.Value));
                }
                if (entity.CLSY!=null)
                {
                    strSql += "\"CLSY\" = ?,";
                    paras.Add(new OleDbParameter("CLSY" , entity.CLSY));
                }
                else
                {
                    strSql += "\"CLSY\" = ?,";
                    paras.Add(new OleDbParameter("CLSY" , DBNull.Value));
                }
                if (entity.GYRS!=null)
                {
                    strSql += "\"GYRS\" = ?,";
                    paras.Add(new OleDbParameter("GYRS" , entity.GYRS));
                }
                else
                {
                    strSql += "\"GYRS\" = ?,";
                    paras.Add(new OleDbParameter("GYRS" , DBNull.Value));
                }
                if (entity.YXZC!=null)
                {
                    strSql += "\"YXZC\" = ?,";
                    paras.Add(new OleDbParameter("YXZC" , entity.YXZC));
                }
                else
                {
                    strSql += "\"YXZC\" = ?,";
                    paras.Add(new OleDbParameter("YXZC" , DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BZ))
                {
                    strSql += "\"BZ\" = ?,";
                    paras.Add(new OleDbParameter("BZ" , entity.BZ));
                }
                else
                {
                    strSql += "\"BZ\" = ?,";
                    paras.Add(new OleDbParameter("BZ" , DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "\"GXR\" = ?,";
                    paras.Add(new OleDbParameter("GXR" , entity.GXR));
                }
                else
                {
                    strSql += "\"GXR\" = ?,";
                    paras.Add(new OleDbParameter("GXR" , DBNull.Value));
                }
                // GXSJ counts as missing when it is null or holds the unset DateTime value, and
                // then DBNull.Value is bound into the same to_date clause.
                if (entity.GXSJ!=null && entity.GXSJ!=new DateTime(1,1,1))
                {
                    strSql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paras.Add(new OleDbParameter("GXSJ" , entity.GXSJ));
                }
                else
                {
                    strSql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paras.Add(new OleDbParameter("GXSJ" , DBNull.Value));
                }
                // The SET list always ends with a comma at this point, so this trim removes only
                // that comma.
                strSql = strSql.Substring(0,strSql.Length-1);
                // The key goes in the WHERE clause rather than the SET list, so this method never
                // changes ZJ.
                strSql += " where \"ZJ\" = ?";
                // This parameter must come last because its ? is the last one in the text. The
                // quotes in its name have no effect, since binding is by position.
                paras.Add(new OleDbParameter("\"ZJ\"" , entity.ZJ));
                // If no row has this ZJ, nothing changes, and the result of ExecuteCompilation is
                // returned as it is.
                return ExecuteCompilation(strSql, paras, System.Data.CommandType.Text);
            }
            catch (Exception e)
            {
                // Rethrows any failure from the update unchanged.
                throw e;
            }
        }
        /// <summary>
        /// 根据键值，删除一条记录，返回影响数据库记录数。
        /// </summary>
        /// <param name="deleteGUID">删除记录的键值</param>
        /// <returns>执行过程中影响的记录数</returns>
        public int DeleteSB_GN2016_YSFBB(String deleteGUID)
        {
            try
            {
                // Deletes by ZJ, so the number of rows removed is limited to those whose key
                // matches.
                String strSql = "delete from \"SB_GN2016_YSFBB\" where \"ZJ\" = ?";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // Bound by position to the single ?; the name DeleteGUID is only a label.
                paras.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(strSql, paras, System.Data.CommandType.Text);
            }
            catch (Exception e)
            {
                // Rethrows any failure from the delete unchanged.
                throw e;
            }
        }

        /// <summary>
        /// Matches the deleteGUID argument against CZWDBH, not ZJ, so one call removes every row
        /// sharing that CZWDBH value.
        /// </summary>
        public int DeleteSB_GN2016_YSFBBALL(String deleteGUID)
        {
            try
            {
                String strSql = "delete from \"SB_GN2016_YSFBB\" where \"CZWDBH\" = ?";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                // The returned count can be zero, one or many, depending on how many rows share
                // the CZWDBH value.
                return ExecuteCompilation(strSql, paras, System.Data.CommandType.Text);
            }
            catch (Exception e)
            {
                // Rethrows any failure from the delete unchanged, so callers must handle it.
                throw e;
            }
        }
    }
}
