/*
 * Provides reads and writes for the SB_SMALL_ZZSSBFB1 table on top of BaseDAL. Each public method
 * builds a text command with positional ? markers and adds OleDbParameter objects in the same
 * order as those markers. Reads go through ExecuteQuery together with entityMap; writes go through
 * ExecuteCompilation and return its affected-row count. A read that finds no rows returns null
 * rather than an empty list, so callers must test for null. Insert and screen use only the columns
 * whose entity values are set, while update always writes every non-key column of the row chosen
 * by ZJ.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Entity;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_SMALL_ZZSSBFB1 数据库访问逻辑类
    /// </summary>
    public class SB_SMALL_ZZSSBFB1DAL : BaseDAL
    {
        /// <summary>
        /// 创建实体Map
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造方法
        /// </summary>
        public SB_SMALL_ZZSSBFB1DAL()
        {
            /* 实体类属性  数据库字段 */
            entityMap.Add("ZJ", "ZJ");
            // All entries map a property name to the column of the same name, and every read
            // passes this one map to ExecuteQuery, so a new column would be added here as well as
            // to each method's column branches below.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("XM", "XM");
            entityMap.Add("QCYE", "QCYE");
            entityMap.Add("BQFSE", "BQFSE");
            entityMap.Add("BQKCE", "BQKCE");
            entityMap.Add("QMYE", "QMYE");
            entityMap.Add("BY", "BY");
        }

        /// <summary>
        /// 根据唯一标识从数据库中查出1条的记录
        /// </summary>
        /// <param name="queryGUID">主键值</param>
        /// <returns>返回查询到的实体，没有返回null</returns>
        public SB_SMALL_ZZSSBFB1Entity QuerySB_SMALL_ZZSSBFB1ByGUID(string queryGUID)
        {
            // Looks up a row by ZJ. OLE DB binds ? markers by position, not by name, so the name
            // "QueryGUID" has no effect and only the order of parameters matters.
            try
            {
                string queryString = "select * from \"SB_SMALL_ZZSSBFB1\" where \"ZJ\" = ?";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));

                //执行查询
                List<SB_SMALL_ZZSSBFB1Entity> list = this.ExecuteQuery<SB_SMALL_ZZSSBFB1Entity>(queryString, parameters, CommandType.Text, entityMap);

                // If several rows share the ZJ value, only the first one returned is used; with no
                // match the method returns null rather than throwing.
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
                throw ex;
            }
        }

        /// <summary>
        /// 从数据库中查询出所有符合条件的记录
        /// </summary>
        /// <returns>返回查询到的实体集合,没有返回null</returns>
        public List<SB_SMALL_ZZSSBFB1Entity> QuerySB_SMALL_ZZSSBFB1All()
        {
            // Reads the whole table with no condition or ordering, using the ExecuteQuery overload
            // that takes no parameter list.
            try
            {
                string queryString = "select * from \"SB_SMALL_ZZSSBFB1\"";

                //执行查询
                List<SB_SMALL_ZZSSBFB1Entity> list = this.ExecuteQuery<SB_SMALL_ZZSSBFB1Entity>(queryString, CommandType.Text, entityMap);

                // An empty table gives null, not an empty list, so a caller that loops over the
                // result has to check for null first.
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
                throw ex;
            }
        }

        /// <summary>
        /// 根据实体条件查出所有记录
        /// </summary>
        /// <param name="entity">查询条件实体</param>
        /// <returns>返回查询到的实体集合，没有返回null</returns>
        public List<SB_SMALL_ZZSSBFB1Entity> ScreenSB_SMALL_ZZSSBFB1(SB_SMALL_ZZSSBFB1Entity entity)
        {
            // Builds a filter from whichever properties of entity are set, so entity itself must
            // not be null. Because "1=1" is always true, each condition can start with " and" no
            // matter which ones end up present.
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                string queryString = "select * from \"SB_SMALL_ZZSSBFB1\" where 1=1";
                // String properties count as unset when null or empty; the others are tested only
                // against null, so any non-null value, zero included, becomes an equality
                // condition.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    queryString += " and \"ZJ\" = ?";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryString += " and \"CZWDBH\"  = ?";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    queryString += " and \"CZWDXH\" = ?";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                // XM is matched as a substring: the SQL || operator wraps the bound value in %
                // wildcards, so XM = "ab" matches any XM containing "ab". A % or _ inside the
                // value also acts as a wildcard.
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    queryString += " and \"XM\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("XM", entity.XM));
                }
                if (entity.QCYE != null)
                {
                    queryString += " and \"QCYE\" = ?";
                    parameters.Add(new OleDbParameter("QCYE", entity.QCYE));
                }
                if (entity.BQFSE != null)
                {
                    queryString += " and \"BQFSE\" = ?";
                    parameters.Add(new OleDbParameter("BQFSE", entity.BQFSE));
                }
                if (entity.BQKCE != null)
                {
                    queryString += " and \"BQKCE\" = ?";
                    parameters.Add(new OleDbParameter("BQKCE", entity.BQKCE));
                }
                if (entity.QMYE != null)
                {
                    queryString += " and \"QMYE\" = ?";
                    parameters.Add(new OleDbParameter("QMYE", entity.QMYE));
                }
                // BY uses the same substring match as XM, while every other column here is
                // compared for equality.
                if (!string.IsNullOrEmpty(entity.BY))
                {
                    queryString += " and \"BY\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BY", entity.BY));
                }
                // Rows come back sorted by CZWDXH. The parameters were added in the same order as
                // their ? markers, which positional binding requires.
                queryString += " order by \"CZWDXH\"";
                //执行查询
                List<SB_SMALL_ZZSSBFB1Entity> list = this.ExecuteQuery<SB_SMALL_ZZSSBFB1Entity>(queryString, parameters, CommandType.Text, entityMap);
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
                throw ex;
            }
        }

        /// <summary>
        /// 插入实体到数据库
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <returns>受影响的行数</returns>
        public int InsertSB_SMALL_ZZSSBFB1(SB_SMALL_ZZSSBFB1Entity entity)
        {
            // Builds the column list and then the values list in two passes that test the same
            // conditions in the same order. This keeps the nth column lined up with the nth ? and
            // the nth parameter; changing a condition in only one pass would misalign them.
            try
            {
                string queryString = "insert into \"SB_SMALL_ZZSSBFB1\"(";
                // An empty ZJ leaves the key column out of the insert altogether.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    queryString += "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryString += "\"CZWDBH\",";
                }
                if (entity.CZWDXH != null)
                {
                    queryString += "\"CZWDXH\",";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    queryString += "\"XM\",";
                }
                if (entity.QCYE != null)
                {
                    queryString += "\"QCYE\",";
                }
                if (entity.BQFSE != null)
                {
                    queryString += "\"BQFSE\",";
                }
                if (entity.BQKCE != null)
                {
                    queryString += "\"BQKCE\",";
                }
                if (entity.QMYE != null)
                {
                    queryString += "\"QMYE\",";
                }
                if (!string.IsNullOrEmpty(entity.BY))
                {
                    queryString += "\"BY\",";
                }

                // Drops the comma left after the last column. For example, with only ZJ and XM
                // set, the text becomes insert into "SB_SMALL_ZZSSBFB1"("ZJ","XM") and the second
                // pass then yields values (?,?).
                queryString = queryString.Substring(0, queryString.Length - 1);
                queryString += ") values (";

                List<OleDbParameter> parameters = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    queryString += "?,";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryString += "?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    queryString += "?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    queryString += "?,";
                    parameters.Add(new OleDbParameter("XM", entity.XM));
                }
                if (entity.QCYE != null)
                {
                    queryString += "?,";
                    parameters.Add(new OleDbParameter("QCYE", entity.QCYE));
                }
                if (entity.BQFSE != null)
                {
                    queryString += "?,";
                    parameters.Add(new OleDbParameter("BQFSE", entity.BQFSE));
                }
                if (entity.BQKCE != null)
                {
                    queryString += "?,";
                    parameters.Add(new OleDbParameter("BQKCE", entity.BQKCE));
                }
                if (entity.QMYE != null)
                {
                    queryString += "?,";
                    parameters.Add(new OleDbParameter("QMYE", entity.QMYE));
                }
                if (!string.IsNullOrEmpty(entity.BY))
                {
                    queryString += "?,";
                    parameters.Add(new OleDbParameter("BY", entity.BY));
                }

                // Applies the same trim to the marker list before the closing parenthesis; the
                // caller receives ExecuteCompilation's affected-row count.
                queryString = queryString.Substring(0, queryString.Length - 1);
                queryString += ")";

                return this.ExecuteCompilation(queryString, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据主键修改数据库中符合条件的记录
        /// </summary>
        /// <param name="entity">更新实体</param>
        /// <returns>受影响的行数</returns>
        public int UpdateSB_SMALL_ZZSSBFB1(SB_SMALL_ZZSSBFB1Entity entity)
        {
            // Rewrites every non-key column of the row whose ZJ matches. A set value is written as
            // is, and an unset one (null, or empty for strings) is written as DBNull, so a partly
            // filled entity clears the columns it leaves out.
            try
            {
                string queryString = "update \"SB_SMALL_ZZSSBFB1\" set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryString += "\"CZWDBH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // An empty CZWDBH is stored as database NULL, not as empty text; the other
                    // string columns below are treated the same way.
                    queryString += "\"CZWDBH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    queryString += "\"CZWDXH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    queryString += "\"CZWDXH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    queryString += "\"XM\" = ?,";
                    parameters.Add(new OleDbParameter("XM", entity.XM));
                }
                else
                {
                    queryString += "\"XM\" = ?,";
                    parameters.Add(new OleDbParameter("XM", DBNull.Value));
                }
                if (entity.QCYE != null)
                {
                    queryString += "\"QCYE\" = ?,";
                    parameters.Add(new OleDbParameter("QCYE", entity.QCYE));
                }
                else
                {
                    queryString += "\"QCYE\" = ?,";
                    parameters.Add(new OleDbParameter("QCYE", DBNull.Value));
                }
                if (entity.BQFSE != null)
                {
                    queryString += "\"BQFSE\" = ?,";
                    parameters.Add(new OleDbParameter("BQFSE", entity.BQFSE));
                }
                else
                {
                    queryString += "\"BQFSE\" = ?,";
                    parameters.Add(new OleDbParameter("BQFSE", DBNull.Value));
                }
                if (entity.BQKCE != null)
                {
                    queryString += "\"BQKCE\" = ?,";
                    parameters.Add(new OleDbParameter("BQKCE", entity.BQKCE));
                }
                else
                {
                    queryString += "\"BQKCE\" = ?,";
                    parameters.Add(new OleDbParameter("BQKCE", DBNull.Value));
                }
                if (entity.QMYE != null)
                {
                    queryString += "\"QMYE\" = ?,";
                    parameters.Add(new OleDbParameter("QMYE", entity.QMYE));
                }
                else
                {
                    queryString += "\"QMYE\" = ?,";
                    parameters.Add(new OleDbParameter("QMYE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BY))
                {
                    queryString += "\"BY\" = ?,";
                    parameters.Add(new OleDbParameter("BY", entity.BY));
                }
                else
                {
                    queryString += "\"BY\" = ?,";
                    parameters.Add(new OleDbParameter("BY", DBNull.Value));
                }
                // Removes the comma after the last assignment. Since all eight assignments are
                // always added, the set list is never empty.
                queryString = queryString.Substring(0, queryString.Length - 1);
                queryString += " where \"ZJ\" = ?";
                // The key parameter goes last because its ? is the last marker in the command. ZJ
                // itself is never changed by this method.
                parameters.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));

                return this.ExecuteCompilation(queryString, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据唯一标识删除数据库中符合条件的记录
        /// </summary>
        /// <param name="deleteGUID">唯一标识值</param>
        /// <returns>受影响的行数</returns>
        public int DeleteSB_SMALL_ZZSSBFB1(string deleteGUID)
        {
            try
            {
                // Deletes by ZJ and returns the number of rows removed, which is zero when nothing
                // matches.
                string queryString = "delete from \"SB_SMALL_ZZSSBFB1\" where \"ZJ\" = ?";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return this.ExecuteCompilation(queryString, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除数据库中符合条件的记录
        /// </summary>
        /// <param name="CZWDBH">CZWDBH值</param>
        /// <returns>受影响的行数</returns>
        public int DeleteSB_SMALL_ZZSSBFB1ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row that shares the given CZWDBH, so one call can delete many
                // rows; the count of removed rows is returned.
                string queryString = "delete from \"SB_SMALL_ZZSSBFB1\" where \"CZWDBH\" = ?";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("CZWDBH", CZWDBH));

                return this.ExecuteCompilation(queryString, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
