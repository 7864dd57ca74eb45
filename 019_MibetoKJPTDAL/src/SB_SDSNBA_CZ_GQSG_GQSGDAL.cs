/*
 * Reads and writes rows of the SB_SDSNBA_CZ_GQSG_GQSG table through OleDb, using the query helpers
 * inherited from BaseDAL. The three select methods pass entityMap to ExecuteQuery to get
 * SB_SDSNBA_CZ_GQSG_GQSGEntity objects back, and they return null instead of an empty list when
 * nothing matches. Insert, update and delete hand their SQL to ExecuteCompilation and return its
 * int result. Each SQL string is built piece by piece next to its parameter list. OleDb binds
 * parameters by position, not by name, so the order of the ? marks and the order of the added
 * parameters must always be the same. ZJ is the column that the lookup, update and delete methods
 * match on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    public class SB_SDSNBA_CZ_GQSG_GQSGDAL:BaseDAL
    {
        /// <summary>
        /// Pairs each of the eleven column names with an identical name. The constructor fills it
        /// once, and every select on this instance passes the same dictionary to ExecuteQuery.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public SB_SDSNBA_CZ_GQSG_GQSGDAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("F_CLBG_ZJ", "F_CLBG_ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("XMMC", "XMMC");
            entityMap.Add("GYJZ", "GYJZ");
            entityMap.Add("GQLX", "GQLX");
            entityMap.Add("ZMJZ", "ZMJZ");
            entityMap.Add("YJSJC", "YJSJC");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
        }

        /// <summary>
        /// 查询股权股票
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
       public SB_SDSNBA_CZ_GQSG_GQSGEntity QuerySB_SDSNBA_CZ_GQSG_GQSGByGUID(string queryGUID)
        {
            try
            {
                // The single ? is bound to queryGUID. The parameter name "QueryGUID" plays no part
                // in binding; only its position counts.
                string strSql = "select * from \"SB_SDSNBA_CZ_GQSG_GQSG\" where \"ZJ\" = ?";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<SB_SDSNBA_CZ_GQSG_GQSGEntity> entityList = ExecuteQuery<SB_SDSNBA_CZ_GQSG_GQSGEntity>(strSql, paras, CommandType.Text, entityMap);
                // Only the first row is returned, and any further rows with the same ZJ are
                // ignored. When no row matches, the method gives null.
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

       /// <summary>
       /// 查询股权股票
       /// </summary>
       /// <returns></returns>
       public List<SB_SDSNBA_CZ_GQSG_GQSGEntity> QuerySB_SDSNBA_CZ_GQSG_GQSGAll()
       {
           try
           {
               // Reads every row with no filter or ordering, so the list comes back in whatever
               // order the database returns it.
               string strSql = "select * from \"SB_SDSNBA_CZ_GQSG_GQSG\"";

               List<SB_SDSNBA_CZ_GQSG_GQSGEntity> entityList = ExecuteQuery<SB_SDSNBA_CZ_GQSG_GQSGEntity>(strSql, CommandType.Text, entityMap);
               // An empty table gives null, not an empty list, so callers must check for null
               // before they iterate.
               if (entityList.Count > 0)
               {
                   return entityList;
               }

               return null;
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }

        /// <summary>
        /// 多条件查询股权股票
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA_CZ_GQSG_GQSGEntity> ScreenSB_SDSNBA_CZ_GQSG_GQSG(SB_SDSNBA_CZ_GQSG_GQSGEntity entity)
        {
            try
            {
                List<OleDbParameter> paras = new List<OleDbParameter>();

                // The condition 1=1 is always true. It lets each optional filter below start with
                // " and" without tracking whether it is the first one.
                string strSql = "select * from \"SB_SDSNBA_CZ_GQSG_GQSG\" where 1=1";

                // A filter is added only when its field is set: strings must be non-empty and the
                // other fields non-null. An entity with nothing set therefore returns every row,
                // or null for an empty table. The entity itself must not be null, or reading
                // entity.ZJ throws a NullReferenceException.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and \"ZJ\" = ?";
                    paras.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                 if (!string.IsNullOrEmpty(entity.F_CLBG_ZJ))
                {
                    strSql += " and \"F_CLBG_ZJ\"= ?";
                    paras.Add(new OleDbParameter("F_CLBG_ZJ", entity.F_CLBG_ZJ));
                }

                 if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and \"CZWDBH\"  = ?";
                    paras.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                 // CZWDXH, GYJZ, ZMJZ and YJSJC are tested only against null. Any non-null value,
                 // even a default one, adds an equality filter.
                 if (entity.CZWDXH != null)
                {
                    strSql += " and \"CZWDXH\" = ?";
                    paras.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                 // XMMC is matched as a substring by concatenating '%' around the bound value in
                 // SQL. For example, XMMC "abc" with no other field set gives one parameter,
                 // "abc". The condition then acts as like '%abc%' and matches any XMMC that
                 // contains abc.
                 if (!string.IsNullOrEmpty(entity.XMMC))
                {
                    strSql += " and \"XMMC\" like '%'||?||'%'";
                    paras.Add(new OleDbParameter("XMMC", entity.XMMC));
                }

                 if (!string.IsNullOrEmpty(entity.GQLX))
                {
                    strSql += " and \"GQLX\" = ?";
                    paras.Add(new OleDbParameter("GQLX", entity.GQLX));
                }

                 if (entity.GYJZ != null)
                {
                    strSql += " and \"GYJZ\" = ?";
                    paras.Add(new OleDbParameter("GYJZ", entity.GYJZ));
                }

                 if (entity.ZMJZ != null)
                {
                    strSql += " and \"ZMJZ\" = ?";
                    paras.Add(new OleDbParameter("ZMJZ", entity.ZMJZ));
                }

                 if (entity.YJSJC != null)
                {
                    strSql += " and \"YJSJC\" = ?";
                    paras.Add(new OleDbParameter("YJSJC", entity.YJSJC));
                }

                 // GXR is matched as a substring in the same way as XMMC.
                 if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += " and \"GXR\" like '%'||?||'%'";
                    paras.Add(new OleDbParameter("GXR", entity.GXR));
                }

                 // new DateTime(0) equals DateTime.MinValue. It is treated as unset, just like
                 // null, so a default date adds no filter.
                 if ((entity.GXSJ != null) && (entity.GXSJ != new DateTime(0)))
                {
                    strSql += " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // The date is sent as text in the yyyy-MM-dd HH:mm:ss pattern, which lines up
                    // with the to_date mask above. The comparison is exact equality to the second.
                    paras.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }

                 // paras was filled in the same order as the ? marks were appended, which
                 // positional binding requires.
                 List<SB_SDSNBA_CZ_GQSG_GQSGEntity> entityList = ExecuteQuery<SB_SDSNBA_CZ_GQSG_GQSGEntity>(strSql, paras, CommandType.Text, entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 新增股权股票
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_SDSNBA_CZ_GQSG_GQSG(SB_SDSNBA_CZ_GQSG_GQSGEntity entity)
        {
            try
            {
                // The statement is built in two passes over the same fields: first the column
                // list, then the values list. Both passes must test each field with the same
                // condition and in the same order, or the columns and values fall out of step.
                string strSql = "insert into \"SB_SDSNBA_CZ_GQSG_GQSG\"(";

                // A field that is empty or null is left out of the insert entirely. The database
                // then supplies that column's default or null.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "\"ZJ\",";
                }

                if (!string.IsNullOrEmpty(entity.F_CLBG_ZJ))
                {
                    strSql += "\"F_CLBG_ZJ\",";
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "\"CZWDBH\",";
                }

                if (entity.CZWDXH != null)
                {
                    strSql += "\"CZWDXH\",";
                }

                if (!string.IsNullOrEmpty(entity.XMMC))
                {
                    strSql += "\"XMMC\",";
                }

                if (!string.IsNullOrEmpty(entity.GQLX))
                {
                    strSql += "\"GQLX\",";
                }

                if (entity.GYJZ != null)
                {
                    strSql += "\"GYJZ\",";
                }

                if (entity.ZMJZ != null)
                {
                    strSql += "\"ZMJZ\",";
                }

                if (entity.YJSJC != null)
                {
                    strSql += "\"YJSJC\",";
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "\"GXR\",";
                }

                if ((entity.GXSJ != null) && (entity.GXSJ != new DateTime(0)))
                {
                    strSql += "\"GXSJ\",";
                }

                // Removes the trailing comma left by the last appended column. For example,
                // "ZJ","XMMC", becomes "ZJ","XMMC" before the list is closed.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";

                // Parameters are created only in this second pass, one for each ? mark, in
                // column-list order.
                List<OleDbParameter> paras = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.F_CLBG_ZJ))
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("F_CLBG_ZJ", entity.F_CLBG_ZJ));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                if (entity.CZWDXH != null)
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.XMMC))
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("XMMC", entity.XMMC));
                }

                if (!string.IsNullOrEmpty(entity.GQLX))
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("GQLX", entity.GQLX));
                }

                if (entity.GYJZ != null)
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("GYJZ", entity.GYJZ));
                }

                if (entity.ZMJZ != null)
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("ZMJZ", entity.ZMJZ));
                }

                if (entity.YJSJC != null)
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("YJSJC", entity.YJSJC));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("GXR", entity.GXR));
                }

                if ((entity.GXSJ != null) && (entity.GXSJ != new DateTime(0)))
                {
                    // The GXSJ placeholder is wrapped in to_date with the same mask that the
                    // screen query uses.
                    strSql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paras.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }

                // Drops the comma after the last value before the closing parenthesis is added.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";

                // The int returned is whatever ExecuteCompilation reports for the statement.
                return this.ExecuteCompilation(strSql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改股权股票
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateSB_SDSNBA_CZ_GQSG_GQSG(SB_SDSNBA_CZ_GQSG_GQSGEntity entity)
        {
            try
            {
                // Unlike insert, this method always writes every column except ZJ. A field that is
                // empty or null is set to DBNull, so the update overwrites the whole row and
                // clears any value the caller leaves unset. The statement always has ten set
                // clauses plus the where clause, which makes eleven parameters in all.
                string strSql = "update \"SB_SDSNBA_CZ_GQSG_GQSG\" set ";

                List<OleDbParameter> paras = new List<OleDbParameter>();

                // Both branches append the same clause and differ only in the bound value. This
                // keeps the placeholder count and order fixed whatever the entity holds.
                if (!string.IsNullOrEmpty(entity.F_CLBG_ZJ))
                {
                    strSql += "\"F_CLBG_ZJ\" = ?,";
                    paras.Add(new OleDbParameter("F_CLBG_ZJ", entity.F_CLBG_ZJ));
                }
                else
                {
                    strSql += "\"F_CLBG_ZJ\" = ?,";
                    paras.Add(new OleDbParameter("F_CLBG_ZJ", System.DBNull.Value));
                }


                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "\"CZWDBH\" = ?,";
                    paras.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql += "\"CZWDBH\" = ?,";
                    paras.Add(new OleDbParameter("CZWDBH", System.DBNull.Value));
                }


                // CZWDXH and the other non-string fields become DBNull only when they are null.
                // Any other value, even a default one, is written as given.
                if (entity.CZWDXH != null)
                {
                    strSql += "\"CZWDXH\" = ?,";
                    paras.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSql += "\"CZWDXH\" = ?,";
                    paras.Add(new OleDbParameter("CZWDXH", System.DBNull.Value));
                }


                if (!string.IsNullOrEmpty(entity.XMMC))
                {
                    strSql += "\"XMMC\" = ?,";
                    paras.Add(new OleDbParameter("XMMC", entity.XMMC));
                }
                else
                {
                    strSql += "\"XMMC\" = ?,";
                    paras.Add(new OleDbParameter("XMMC", System.DBNull.Value));
                }


                if (!string.IsNullOrEmpty(entity.GQLX))
                {
                    strSql += "\"GQLX\" = ?,";
                    paras.Add(new OleDbParameter("GQLX", entity.GQLX));
                }
                else
                {
                    strSql += "\"GQLX\" = ?,";
                    paras.Add(new OleDbParameter("GQLX", System.DBNull.Value));
                }


                if (entity.GYJZ != null)
                {
                    strSql += "\"GYJZ\" = ?,";
                    paras.Add(new OleDbParameter("GYJZ", entity.GYJZ));
                }
                else
                {
                    strSql += "\"GYJZ\" = ?,";
                    paras.Add(new OleDbParameter("GYJZ", System.DBNull.Value));
                }


                if (entity.ZMJZ != null)
                {
                    strSql += "\"ZMJZ\" = ?,";
                    paras.Add(new OleDbParameter("ZMJZ", entity.ZMJZ));
                }
                else
                {
                    strSql += "\"ZMJZ\" = ?,";
                    paras.Add(new OleDbParameter("ZMJZ", System.DBNull.Value));
                }


                if (entity.YJSJC != null)
                {
                    strSql += "\"YJSJC\" = ?,";
                    paras.Add(new OleDbParameter("YJSJC", entity.YJSJC));
                }
                else
                {
                    strSql += "\"YJSJC\" = ?,";
                    paras.Add(new OleDbParameter("YJSJC", System.DBNull.Value));
                }


                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "\"GXR\" = ?,";
                    paras.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    strSql += "\"GXR\" = ?,";
                    paras.Add(new OleDbParameter("GXR", System.DBNull.Value));
                }


                // A DateTime(0) value is stored as null, in line with the insert and screen
                // methods, which treat it as unset.
                if ((entity.GXSJ != null) && (entity.GXSJ != new DateTime(0)))
                {
                    strSql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paras.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    strSql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paras.Add(new OleDbParameter("GXSJ", System.DBNull.Value));
                }


                // Removes the comma after the last set clause before the where clause is added.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += " where \"ZJ\" = ?";
                // The key parameter is added last because its ? is the last one in the statement.
                // Its quoted name has no effect on binding.
                paras.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));

                return this.ExecuteCompilation(strSql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除股权股票
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteSB_SDSNBA_CZ_GQSG_GQSG(string deleteGUID)
        {
            try
            {
                // Deletes every row whose ZJ equals deleteGUID. The single positional parameter
                // carries that value.
                string strSql = "delete from \"SB_SDSNBA_CZ_GQSG_GQSG\" where \"ZJ\" = ?";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                // The int result is passed straight through from ExecuteCompilation.
                return this.ExecuteCompilation(strSql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
