/*
 * Provides reads and writes for the SB_SMALL_ZZSSBFB1MX2 table on top of BaseDAL, pairing each
 * positional ? marker in a text command with an OleDbParameter added in the same order. Reads pass
 * entityMap to ExecuteQuery and return null when no rows are found; writes return
 * ExecuteCompilation's affected-row count. The screen method matches ZJ, CZWDBH and BY1 as
 * substrings and leaves row order to the database. Insert uses only the set columns, while update
 * writes all non-key columns, turning unset values into NULL.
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
    /// SB_SMALL_ZZSSBFB1MX2 数据库访问逻辑类
    /// </summary>
    public class SB_SMALL_ZZSSBFB1MX2DAL : BaseDAL
    {
        /// <summary>
        /// 创建实体Map
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造方法
        /// </summary>
        public SB_SMALL_ZZSSBFB1MX2DAL()
        {
            /* 实体类属性  数据库字段 */
            entityMap.Add("ZJ", "ZJ");
            // Every read passes this same map to ExecuteQuery, and each entry uses an identical
            // property and column name, so a new column would be added here as well as to each
            // method's column branches.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("QCYE", "QCYE");
            entityMap.Add("BQFSE", "BQFSE");
            entityMap.Add("BQKCE", "BQKCE");
            entityMap.Add("QMYE", "QMYE");
            entityMap.Add("BY1", "BY1");
        }

        /// <summary>
        /// 根据唯一标识从数据库中查出1条的记录
        /// </summary>
        /// <param name="queryGUID">主键值</param>
        /// <returns>返回查询到的实体，没有返回null</returns>
        public SB_SMALL_ZZSSBFB1MX2Entity QuerySB_SMALL_ZZSSBFB1MX2ByGUID(string queryGUID)
        {
            // Looks up a row by ZJ. The parameter name "QueryGUID" does not affect binding, since
            // OLE DB matches ? markers by position.
            try
            {
                string queryString = "select * from \"SB_SMALL_ZZSSBFB1MX2\" where \"ZJ\" = ?";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));

                //执行查询
                List<SB_SMALL_ZZSSBFB1MX2Entity> list = this.ExecuteQuery<SB_SMALL_ZZSSBFB1MX2Entity>(queryString, parameters, CommandType.Text, entityMap);

                // Only the first matching row is returned; no match gives null.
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
        public List<SB_SMALL_ZZSSBFB1MX2Entity> QuerySB_SMALL_ZZSSBFB1MX2All()
        {
            // Reads every row with no filter or ordering, through the ExecuteQuery overload
            // without parameters.
            try
            {
                string queryString = "select * from \"SB_SMALL_ZZSSBFB1MX2\"";

                //执行查询
                List<SB_SMALL_ZZSSBFB1MX2Entity> list = this.ExecuteQuery<SB_SMALL_ZZSSBFB1MX2Entity>(queryString, CommandType.Text, entityMap);

                // An empty table yields null instead of an empty list.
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
        public List<SB_SMALL_ZZSSBFB1MX2Entity> ScreenSB_SMALL_ZZSSBFB1MX2(SB_SMALL_ZZSSBFB1MX2Entity entity)
        {
            // entity must not be null, since every branch reads its properties. "1=1" lets each
            // set property add its own " and" condition.
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                string queryString = "select * from \"SB_SMALL_ZZSSBFB1MX2\" where 1=1";
                // ZJ is matched as a substring, so ZJ = "12" also matches keys "120" and "312",
                // and even a full key can return several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    queryString += " and \"ZJ\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                // CZWDBH is also a substring match, so it can pick up rows whose CZWDBH merely
                // contains the given text.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryString += " and \"CZWDBH\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // Non-string fields are compared for equality and count as set whenever they are
                // non-null.
                if (entity.CZWDXH != null)
                {
                    queryString += " and \"CZWDXH\" = ?";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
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
                // BY1 is matched as a substring; a % or _ in the value also acts as a wildcard.
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    queryString += " and \"BY1\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BY1", entity.BY1));
                }
                //执行查询
                List<SB_SMALL_ZZSSBFB1MX2Entity> list = this.ExecuteQuery<SB_SMALL_ZZSSBFB1MX2Entity>(queryString, parameters, CommandType.Text, entityMap);
                // No order by clause is added, so row order is left to the database; no match
                // gives null.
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
        public int InsertSB_SMALL_ZZSSBFB1MX2(SB_SMALL_ZZSSBFB1MX2Entity entity)
        {
            // Lists columns and then ? markers in two passes with identical conditions in
            // identical order, so columns, markers and parameters stay aligned position by
            // position.
            try
            {
                string queryString = "insert into \"SB_SMALL_ZZSSBFB1MX2\"(";
                // An empty ZJ leaves the key column out of the insert.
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
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    queryString += "\"BY1\",";
                }

                // Removes the comma after the last column. For example, with CZWDBH and QMYE set
                // this gives ("CZWDBH","QMYE") and later values (?,?).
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
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    queryString += "?,";
                    parameters.Add(new OleDbParameter("BY1", entity.BY1));
                }

                // Trims the marker list the same way before closing it; the affected-row count is
                // returned.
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
        public int UpdateSB_SMALL_ZZSSBFB1MX2(SB_SMALL_ZZSSBFB1MX2Entity entity)
        {
            // Sets all seven non-key columns of the row matched by ZJ, writing DBNull for each
            // unset value, so the entity passed in must carry every value that should survive.
            try
            {
                string queryString = "update \"SB_SMALL_ZZSSBFB1MX2\" set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryString += "\"CZWDBH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // An empty CZWDBH becomes NULL in the database, as does an empty BY1 below.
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
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    queryString += "\"BY1\" = ?,";
                    parameters.Add(new OleDbParameter("BY1", entity.BY1));
                }
                else
                {
                    queryString += "\"BY1\" = ?,";
                    parameters.Add(new OleDbParameter("BY1", DBNull.Value));
                }
                // Drops the comma after the last assignment, which is always present because every
                // column branch adds one.
                queryString = queryString.Substring(0, queryString.Length - 1);
                queryString += " where \"ZJ\" = ?";
                // The key parameter is added last to match the final ? in the where clause.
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
        public int DeleteSB_SMALL_ZZSSBFB1MX2(string deleteGUID)
        {
            try
            {
                // Deletes the row with the given ZJ and returns how many rows were removed.
                string queryString = "delete from \"SB_SMALL_ZZSSBFB1MX2\" where \"ZJ\" = ?";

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
        public int DeleteSB_SMALL_ZZSSBFB1MX2ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes all rows with the given CZWDBH, which can be several, and returns the
                // count removed.
                string queryString = "delete from \"SB_SMALL_ZZSSBFB1MX2\" where \"CZWDBH\" = ?";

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
