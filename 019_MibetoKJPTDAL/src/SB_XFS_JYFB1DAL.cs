/*
 * Provides data access for the SB_XFS_JYFB1 table through OLE DB. It builds SQL text at run time
 * and passes it, with positional parameters, to the ExecuteQuery and ExecuteCompilation methods
 * inherited from BaseDAL. Reads call ExecuteQuery together with the entityMap filled in the
 * constructor, while insert, update and delete call ExecuteCompilation and return its integer
 * result. Every statement uses '?' placeholders, so parameters must be added in exactly the order
 * their placeholders appear in the text. ZJ is the key for single-row lookup, update and delete,
 * and empty strings are treated the same as absent values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using System.Data.SqlClient;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_XFS_JYFB1表操作类
    /// </summary>
    public class SB_XFS_JYFB1DAL : BaseDAL
    {
        /// <summary>
        /// 构造SB_XFS_JYFB1表的实体和DataTable关系
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills entityMap with thirteen identity pairs, one for each column the SQL methods below
        /// use. Every read passes this map to ExecuteQuery. Dictionary.Add throws on a repeated
        /// key, so a duplicated entry would make construction fail.
        /// </summary>
        public SB_XFS_JYFB1DAL()
        {
            entityMap.Add("ZJ","ZJ");
            entityMap.Add("CZWDBH","CZWDBH");
            entityMap.Add("CZWDXH","CZWDXH");
            entityMap.Add("BBXMBM","BBXMBM");
            entityMap.Add("BBXMMC","BBXMMC");
            entityMap.Add("JYLX","JYLX");
            entityMap.Add("JYTBZSPTM","JYTBZSPTM");
            entityMap.Add("JYPHGG","JYPHGG");
            entityMap.Add("JYLB","JYLB");
            entityMap.Add("XEJG","XEJG");
            entityMap.Add("XSSL","XSSL");
            entityMap.Add("XSE","XSE");
            entityMap.Add("BZ","BZ");
        }

        /// <summary>
        /// 根据GUID查询表SB_XFS_JYFB1中一条记录
        /// </summary>
        /// <param name="queryGUID">QueryGUID</param>
        /// <returns>实体SB_XFS_JYFB1Entity</returns>
        public SB_XFS_JYFB1Entity QuerySB_XFS_JYFB1ByGUID(string queryGUID)
        {
            try
            {
                // The placeholder is bound to queryGUID. The parameter name QueryGUID does not
                // need to match the column ZJ, because OLE DB binds '?' markers by position and
                // not by name.
                String sqlStr = "select * from SB_XFS_JYFB1 where ZJ = ?";

                List<OleDbParameter> sqlParas = new List<OleDbParameter>();
                sqlParas.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<SB_XFS_JYFB1Entity> result = ExecuteQuery<SB_XFS_JYFB1Entity>(sqlStr, sqlParas, CommandType.Text, entityMap);

                // If several rows share the ZJ value, only the first one returned is kept. When
                // nothing matches, the method returns null rather than throwing, so callers must
                // check the result for null.
                if ((result.Count > 0))
                {
                    return result[0];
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
        /// 查询表SB_XFS_JYFB1中所有记录
        /// </summary>
        /// <returns></returns>
        public List<SB_XFS_JYFB1Entity> QuerySB_XFS_JYFB1All()
        {
            try
            {
                String sqlStr = "select * from SB_XFS_JYFB1";

                List<SB_XFS_JYFB1Entity> result = ExecuteQuery<SB_XFS_JYFB1Entity>(sqlStr, CommandType.Text, entityMap);

                // An empty table yields null, not an empty list, so any caller that iterates the
                // result must guard against null first.
                if ((result.Count > 0))
                {
                    return result;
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
        /// 根据Entity信息查询表SB_XFS_JYFB1中的记录
        /// </summary>
        /// <param name="entity">SB_XFS_JYFB1Entity</param>
        /// <returns>实体List</returns>
        public List<SB_XFS_JYFB1Entity> ScreenSB_XFS_JYFB1(SB_XFS_JYFB1Entity entity)
        {
            try
            {
                List<OleDbParameter> sqlParas = new List<OleDbParameter>();
                // The condition 1=1 is a neutral starting point, so every filter below can be
                // appended with a leading ' and' whatever combination is present. With no filter
                // set, the whole table is returned. A null entity fails with a
                // NullReferenceException at the first property read.
                string sqlStr = "select * from SB_XFS_JYFB1 where 1=1";
                // Filters are appended in a fixed column order, and each one adds its parameter
                // immediately after its placeholder. This keeps the positional binding aligned no
                // matter which fields are set.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ and CZWDBH are matched exactly with '=', unlike the other text fields
                    // below, which use substring matching.
                    sqlStr += " and ZJ = ?";
                    sqlParas.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlStr += " and CZWDBH = ?";
                    sqlParas.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // CZWDXH, XEJG, XSSL and XSE are tested only against null, not for emptiness, and
                // they are matched exactly. Any non-null value therefore becomes a filter.
                if (entity.CZWDXH != null)
                {
                    sqlStr += " and CZWDXH = ?";
                    sqlParas.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Text fields match as substrings: '||' joins a '%' on each side of the bound
                    // value. For example, BBXMBM = "12" becomes like '%12%' and finds "A12B". Any
                    // % or _ inside the value still acts as a wildcard.
                    sqlStr += " and BBXMBM like '%'||?||'%'";
                    sqlParas.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlStr += " and BBXMMC like '%'||?||'%'";
                    sqlParas.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.JYLX))
                {
                    sqlStr += " and JYLX like '%'||?||'%'";
                    sqlParas.Add(new OleDbParameter("JYLX", entity.JYLX));
                }
                if (!string.IsNullOrEmpty(entity.JYTBZSPTM))
                {
                    sqlStr += " and JYTBZSPTM like '%'||?||'%'";
                    sqlParas.Add(new OleDbParameter("JYTBZSPTM", entity.JYTBZSPTM));
                }
                if (!string.IsNullOrEmpty(entity.JYPHGG))
                {
                    sqlStr += " and JYPHGG like '%'||?||'%'";
                    sqlParas.Add(new OleDbParameter("JYPHGG", entity.JYPHGG));
                }
                if (!string.IsNullOrEmpty(entity.JYLB))
                {
                    sqlStr += " and JYLB like '%'||?||'%'";
                    sqlParas.Add(new OleDbParameter("JYLB", entity.JYLB));
                }
                if (entity.XEJG != null)
                {
                    sqlStr += " and XEJG = ?";
                    sqlParas.Add(new OleDbParameter("XEJG", entity.XEJG));
                }
                if (entity.XSSL != null)
                {
                    sqlStr += " and XSSL = ?";
                    sqlParas.Add(new OleDbParameter("XSSL", entity.XSSL));
                }
                if (entity.XSE != null)
                {
                    sqlStr += " and XSE = ?";
                    sqlParas.Add(new OleDbParameter("XSE", entity.XSE));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sqlStr += " and BZ like '%'||?||'%'";
                    sqlParas.Add(new OleDbParameter("BZ", entity.BZ));
                }

                // All conditions are joined with AND, so each property that is set narrows the
                // result further. A combination that matches no row returns null below.
                List<SB_XFS_JYFB1Entity> result = ExecuteQuery<SB_XFS_JYFB1Entity>(sqlStr, sqlParas, CommandType.Text, entityMap);

                // As with the full-table read, no match gives null instead of an empty list.
                if ((result.Count > 0))
                {
                    return result;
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
        /// 插入表SB_XFS_JYFB1中一条记录
        /// </summary>
        /// <param name="entity">SB_XFS_JYFB1Entity</param>
        /// <returns>操作影响记录条数</returns>
        public int InsertSB_XFS_JYFB1(SB_XFS_JYFB1Entity entity)
        {
            try
            {
                // The column list and the values list are built in two passes. Both passes use the
                // same conditions in the same order, so the nth column name pairs with the nth '?'
                // and the nth parameter. Fields left null or empty are left out of the statement
                // entirely, so those columns get whatever the table supplies for an omitted
                // column.
                String sqlStr = "insert into SB_XFS_JYFB1(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlStr += "ZJ,";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlStr += "CZWDBH,";
                }
                if (entity.CZWDXH != null)
                {
                    sqlStr += "CZWDXH,";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlStr += "BBXMBM,";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlStr += "BBXMMC,";
                }
                if (!string.IsNullOrEmpty(entity.JYLX))
                {
                    sqlStr += "JYLX,";
                }
                if (!string.IsNullOrEmpty(entity.JYTBZSPTM))
                {
                    sqlStr += "JYTBZSPTM,";
                }
                if (!string.IsNullOrEmpty(entity.JYPHGG))
                {
                    sqlStr += "JYPHGG,";
                }
                if (!string.IsNullOrEmpty(entity.JYLB))
                {
                    sqlStr += "JYLB,";
                }
                if (entity.XEJG != null)
                {
                    sqlStr += "XEJG,";
                }
                if (entity.XSSL != null)
                {
                    sqlStr += "XSSL,";
                }
                if (entity.XSE != null)
                {
                    sqlStr += "XSE,";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sqlStr += "BZ,";
                }
                // Drops the trailing comma after the last column name. Example: with ZJ = "a",
                // XSSL = 3 and everything else unset, the text at this point is "insert into
                // SB_XFS_JYFB1(ZJ,XSSL".
                sqlStr = sqlStr.Substring(0, sqlStr.Length - 1);
                sqlStr += ") values (";
                List<OleDbParameter> sqlParas = new List<OleDbParameter>();
                // Second pass. These conditions must stay identical to the ones in the first pass,
                // or the number of columns and the number of values will drift apart.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlStr += "?,";
                    sqlParas.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlStr += "?,";
                    sqlParas.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sqlStr += "?,";
                    sqlParas.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlStr += "?,";
                    sqlParas.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlStr += "?,";
                    sqlParas.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.JYLX))
                {
                    sqlStr += "?,";
                    sqlParas.Add(new OleDbParameter("JYLX", entity.JYLX));
                }
                if (!string.IsNullOrEmpty(entity.JYTBZSPTM))
                {
                    sqlStr += "?,";
                    sqlParas.Add(new OleDbParameter("JYTBZSPTM", entity.JYTBZSPTM));
                }
                if (!string.IsNullOrEmpty(entity.JYPHGG))
                {
                    sqlStr += "?,";
                    sqlParas.Add(new OleDbParameter("JYPHGG", entity.JYPHGG));
                }
                if (!string.IsNullOrEmpty(entity.JYLB))
                {
                    sqlStr += "?,";
                    sqlParas.Add(new OleDbParameter("JYLB", entity.JYLB));
                }
                if (entity.XEJG != null)
                {
                    sqlStr += "?,";
                    sqlParas.Add(new OleDbParameter("XEJG", entity.XEJG));
                }
                if (entity.XSSL != null)
                {
                    sqlStr += "?,";
                    sqlParas.Add(new OleDbParameter("XSSL", entity.XSSL));
                }
                if (entity.XSE != null)
                {
                    sqlStr += "?,";
                    sqlParas.Add(new OleDbParameter("XSE", entity.XSE));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sqlStr += "?,";
                    sqlParas.Add(new OleDbParameter("BZ", entity.BZ));
                }
                // Drops the last comma. For the example above, the final text is "insert into
                // SB_XFS_JYFB1(ZJ,XSSL) values (?,?)", with parameters ZJ then XSSL. At least one
                // field must be set: both trims remove one character unconditionally, and with no
                // field added they cut a parenthesis instead of a comma.
                sqlStr = sqlStr.Substring(0, sqlStr.Length - 1);
                sqlStr += ")";

                // Returns ExecuteCompilation's result unchanged. No key is generated here, so ZJ
                // is only written when the caller supplies it.
                return ExecuteCompilation(sqlStr, sqlParas, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 更新表SB_XFS_JYFB1中一条记录
        /// </summary>
        /// <param name="entity">SB_XFS_JYFB1Entity</param>
        /// <returns>操作影响记录条数</returns>
        public int UpdateSB_XFS_JYFB1(SB_XFS_JYFB1Entity entity)
        {
            try
            {
                // Unlike insert, this always writes every non-key column. Any property that is
                // null or empty is sent as DBNull.Value, which replaces the stored value with
                // NULL. To change only some fields, a caller has to start from a fully populated
                // entity, for example one read with QuerySB_XFS_JYFB1ByGUID, and then modify it.
                String sqlStr = "update SB_XFS_JYFB1 set ";
                List<OleDbParameter> sqlParas = new List<OleDbParameter>();

                // Both branches emit the same SET clause and differ only in the value. An empty
                // CZWDBH is therefore stored as NULL, not as an empty string.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlStr += "CZWDBH = ?,";
                    sqlParas.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sqlStr += "CZWDBH = ?,";
                    sqlParas.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }

                // For the four fields checked against null, any non-null value is written as
                // given. Only null becomes DBNull.
                if (entity.CZWDXH != null)
                {
                    sqlStr += "CZWDXH = ?,";
                    sqlParas.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sqlStr += "CZWDXH = ?,";
                    sqlParas.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlStr += "BBXMBM = ?,";
                    sqlParas.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sqlStr += "BBXMBM = ?,";
                    sqlParas.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlStr += "BBXMMC = ?,";
                    sqlParas.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sqlStr += "BBXMMC = ?,";
                    sqlParas.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.JYLX))
                {
                    sqlStr += "JYLX = ?,";
                    sqlParas.Add(new OleDbParameter("JYLX", entity.JYLX));
                }
                else
                {
                    sqlStr += "JYLX = ?,";
                    sqlParas.Add(new OleDbParameter("JYLX", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.JYTBZSPTM))
                {
                    sqlStr += "JYTBZSPTM = ?,";
                    sqlParas.Add(new OleDbParameter("JYTBZSPTM", entity.JYTBZSPTM));
                }
                else
                {
                    sqlStr += "JYTBZSPTM = ?,";
                    sqlParas.Add(new OleDbParameter("JYTBZSPTM", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.JYPHGG))
                {
                    sqlStr += "JYPHGG = ?,";
                    sqlParas.Add(new OleDbParameter("JYPHGG", entity.JYPHGG));
                }
                else
                {
                    sqlStr += "JYPHGG = ?,";
                    sqlParas.Add(new OleDbParameter("JYPHGG", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.JYLB))
                {
                    sqlStr += "JYLB = ?,";
                    sqlParas.Add(new OleDbParameter("JYLB", entity.JYLB));
                }
                else
                {
                    sqlStr += "JYLB = ?,";
                    sqlParas.Add(new OleDbParameter("JYLB", DBNull.Value));
                }

                if (entity.XEJG != null)
                {
                    sqlStr += "XEJG = ?,";
                    sqlParas.Add(new OleDbParameter("XEJG", entity.XEJG));
                }
                else
                {
                    sqlStr += "XEJG = ?,";
                    sqlParas.Add(new OleDbParameter("XEJG", DBNull.Value));
                }

                if (entity.XSSL != null)
                {
                    sqlStr += "XSSL = ?,";
                    sqlParas.Add(new OleDbParameter("XSSL", entity.XSSL));
                }
                else
                {
                    sqlStr += "XSSL = ?,";
                    sqlParas.Add(new OleDbParameter("XSSL", DBNull.Value));
                }

                if (entity.XSE != null)
                {
                    sqlStr += "XSE = ?,";
                    sqlParas.Add(new OleDbParameter("XSE", entity.XSE));
                }
                else
                {
                    sqlStr += "XSE = ?,";
                    sqlParas.Add(new OleDbParameter("XSE", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sqlStr += "BZ = ?,";
                    sqlParas.Add(new OleDbParameter("BZ", entity.BZ));
                }
                else
                {
                    sqlStr += "BZ = ?,";
                    sqlParas.Add(new OleDbParameter("BZ", DBNull.Value));
                }

                // Removes the comma after "BZ = ?". Because all twelve SET clauses are always
                // appended, the list is never empty at this point.
                sqlStr = sqlStr.Substring(0, sqlStr.Length - 1);
                sqlStr += " where ZJ = ?";

                // The key parameter is added last because its '?' is the final placeholder in the
                // text, after the twelve SET values. ZJ itself is never changed by this method. A
                // ZJ that matches no row leaves the table untouched.
                sqlParas.Add(new OleDbParameter("ZJ", entity.ZJ));

                // Returns ExecuteCompilation's result, which callers can compare with zero to see
                // whether a row with this ZJ existed.
                return ExecuteCompilation(sqlStr, sqlParas, CommandType.Text);

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据GUID删除表SB_XFS_JYFB1中一条记录
        /// </summary>
        /// <param name="deleteGUID">DeleteGUID</param>
        /// <returns>操作影响记录条数</returns>
        public int DeleteSB_XFS_JYFB1(string deleteGUID)
        {
            try
            {
                // Removes the rows whose ZJ equals deleteGUID. As elsewhere, the parameter name
                // DeleteGUID plays no part in binding.
                String sqlStr = "delete from SB_XFS_JYFB1 where ZJ = ?";

                List<OleDbParameter> sqlParas = new List<OleDbParameter>();
                sqlParas.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return ExecuteCompilation(sqlStr, sqlParas, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_XFS_JYFB1中的记录
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>操作影响记录条数</returns>
        public int DeleteSB_XFS_JYFB1ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Matches on CZWDBH rather than on the key, so one call can remove many rows:
                // every row carrying that CZWDBH value is deleted.
                String sqlStr = "delete from SB_XFS_JYFB1 where CZWDBH = ?";
                
                List<OleDbParameter> sqlParas = new List<OleDbParameter>();
                // The method argument shares its name with the column. Only its position as the
                // single '?' determines where it is bound.
                sqlParas.Add(new OleDbParameter("CZWDBH", CZWDBH));

                return ExecuteCompilation(sqlStr, sqlParas, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
