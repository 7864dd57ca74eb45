/*
 * Provides data access for the SB_XFS_XQCFB1 table, whose rows are keyed by ZJ: lookup by key,
 * listing all rows, filtered search, insert, update and delete. Each method builds text SQL with
 * positional OleDb parameters and runs it through the ExecuteQuery and ExecuteCompilation helpers
 * inherited from BaseDAL. While building the SQL string, each method fills a parameter list,
 * appending one ? and one parameter together so their order always matches. The shared entityMap,
 * filled once in the constructor, is passed to every ExecuteQuery call. Read methods return null
 * rather than an empty list when no row matches, and write methods return the helper's integer
 * result unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.DAL
{
    public class SB_XFS_XQCFB1DAL : BaseDAL
    {
        /// <summary>
        /// Column-to-property name pairs passed to ExecuteQuery. Every key equals its value, and a
        /// column used in the SQL below has no entry here unless it is also added in the
        /// constructor.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public SB_XFS_XQCFB1DAL()
        {
            // Dictionary.Add throws on a duplicate key, so each name can appear only once. The 14
            // entries cover ZJ plus the 13 data columns used by the other methods.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CYC10", "CYC10");
            entityMap.Add("CYC10_15", "CYC10_15");
            entityMap.Add("CYC15_20", "CYC15_20");
            entityMap.Add("CYC20_25", "CYC20_25");
            entityMap.Add("CYC25_30", "CYC25_30");
            entityMap.Add("CYC30_40", "CYC30_40");
            entityMap.Add("CYC40", "CYC40");
            entityMap.Add("ZQXSYKC", "ZQXSYKC");
            entityMap.Add("HJ", "HJ");
        }

        /// <summary>
        /// 按主健查询【花转木大径材储量分布-10m以下（详情）】记录
        /// </summary>
        /// <param name="queryGUID">主键</param>
        /// <returns>【花转木大径材储量分布-10m以下（详情）】实体</returns>
        public SB_XFS_XQCFB1Entity QuerySB_XFS_XQCFB1ByGUID(string queryGUID)
        {
            try
            {
                // OleDb binds ? placeholders by position, not by name, so the parameter name
                // QueryGUID has no effect on binding.
                string sql = "select * from SB_XFS_XQCFB1 where ZJ = ?";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_XFS_XQCFB1Entity> list = ExecuteQuery<SB_XFS_XQCFB1Entity>(sql, parameterList,CommandType.Text,entityMap);
                // Only the first row is returned if several share the ZJ value. No match gives
                // null, so callers must check the result before use.
                if (list.Count > 0)
                {
                    return list[0];
                }
                else
                { return null; }
            }
            catch(Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// 查询【花转木大径材储量分布-10m以下（详情）】所有记录
        /// </summary>
        /// <returns>【花转木大径材储量分布-10m以下（详情）】实体集</returns>
        public List<SB_XFS_XQCFB1Entity> QuerySB_XFS_XQCFB1All()
        {
            try
            {
                string sql = "select * from SB_XFS_XQCFB1";
                // This overload of ExecuteQuery takes no parameter list, because the statement has
                // no placeholders.
                List<SB_XFS_XQCFB1Entity> list = ExecuteQuery<SB_XFS_XQCFB1Entity>(sql,CommandType.Text,entityMap);
                // An empty table yields null, not an empty list, so a caller looping over the
                // result must test for null first.
                if (list.Count > 0)
                {
                    return list;
                }
                else
                { return null; }
            }
            catch(Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// 按记录实体的非空属性为条件查询【花转木大径材储量分布-10m以下（详情）】记录
        /// </summary>
        /// <param name="entity">【花转木大径材储量分布-10m以下（详情）】实体</param>
        /// <returns>【花转木大径材储量分布-10m以下（详情）】实体集</returns>
        public List<SB_XFS_XQCFB1Entity> ScreenSB_XFS_XQCFB1(SB_XFS_XQCFB1Entity entity)
        {
            try
            {
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // The always-true 1=1 lets every later condition start with " and" whichever
                // fields are set. An entity with nothing set therefore returns every row, or null
                // if the table is empty.
                string sql = "select * from SB_XFS_XQCFB1 where 1=1";
                // String columns are skipped when null or empty, so this method cannot search for
                // stored empty strings. The other columns are skipped only when null.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and ZJ = ?";
                    parameterList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and CZWDBH = ?";
                    parameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // CZWDXH, the CYC columns and ZQXSYKC use exact equality, while BBXMBM, BBXMMC and
                // HJ below use substring matching.
                if (entity.CZWDXH != null)
                {
                    sql += " and CZWDXH = ?";
                    parameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The parameter is wrapped in % through SQL || concatenation, so a value "ab"
                    // matches "xaby". A % or _ inside the value also acts as a LIKE wildcard.
                    sql += " and BBXMBM like '%'||?||'%'";
                    parameterList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and BBXMMC like '%'||?||'%'";
                    parameterList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (entity.CYC10 != null)
                {
                    sql += " and CYC10 = ?";
                    parameterList.Add(new OleDbParameter("CYC10", entity.CYC10));
                }
                if (entity.CYC10_15 != null)
                {
                    sql += " and CYC10_15 = ?";
                    parameterList.Add(new OleDbParameter("CYC10_15", entity.CYC10_15));
                }
                if (entity.CYC15_20 != null)
                {
                    sql += " and CYC15_20 = ?";
                    parameterList.Add(new OleDbParameter("CYC15_20", entity.CYC15_20));
                }
                if (entity.CYC20_25 != null)
                {
                    sql += " and CYC20_25 = ?";
                    parameterList.Add(new OleDbParameter("CYC20_25", entity.CYC20_25));
                }
                if (entity.CYC25_30 != null)
                {
                    sql += " and CYC25_30 = ?";
                    parameterList.Add(new OleDbParameter("CYC25_30", entity.CYC25_30));
                }
                if (entity.CYC30_40 != null)
                {
                    sql += " and CYC30_40 = ?";
                    parameterList.Add(new OleDbParameter("CYC30_40", entity.CYC30_40));
                }
                if (entity.CYC40 != null)
                {
                    sql += " and CYC40 = ?";
                    parameterList.Add(new OleDbParameter("CYC40", entity.CYC40));
                }
                if (entity.ZQXSYKC != null)
                {
                    sql += " and ZQXSYKC = ?";
                    parameterList.Add(new OleDbParameter("ZQXSYKC", entity.ZQXSYKC));
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    sql += " and HJ like '%'||?||'%'";
                    parameterList.Add(new OleDbParameter("HJ", entity.HJ));
                }
                // Example: with only CZWDBH = "A" and HJ = "5" set, the statement is "select *
                // from SB_XFS_XQCFB1 where 1=1 and CZWDBH = ? and HJ like '%'||?||'%'", with
                // parameters [A, 5] in that order.
                List<SB_XFS_XQCFB1Entity> list=ExecuteQuery<SB_XFS_XQCFB1Entity>(sql,parameterList,CommandType.Text,entityMap);
                if (list.Count > 0)
                {
                    return list;
                }
                else
                { return null; }
            }
            catch(Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// 插入一条【花转木大径材储量分布-10m以下（详情）】记录
        /// </summary>
        /// <param name="entity">【花转木大径材储量分布-10m以下（详情）】实体</param>
        /// <returns>1代表操作成功，0代表操作失败</returns>
        public int InsertSB_XFS_XQCFB1(SB_XFS_XQCFB1Entity entity)
        {
            try
            {
                // The insert is built in two passes over the same fields in the same order. The
                // first pass lists the columns, and the second adds one ? and one parameter per
                // column, so the nth column receives the nth value.
                string sql = "insert into SB_XFS_XQCFB1(";

                // Null fields, and empty ones for strings, are left out of the statement entirely.
                // ZJ is not generated here; it is written only when the caller sets it.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "ZJ,";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "CZWDBH,";
                }
                if (entity.CZWDXH != null)
                {
                    sql += "CZWDXH,";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "BBXMBM,";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "BBXMMC,";
                }
                if (entity.CYC10 != null)
                {
                    sql += "CYC10,";
                }
                if (entity.CYC10_15 != null)
                {
                    sql += "CYC10_15,";
                }
                if (entity.CYC15_20 != null)
                {
                    sql += "CYC15_20,";
                }
                if (entity.CYC20_25 != null)
                {
                    sql += "CYC20_25,";
                }
                if (entity.CYC25_30 != null)
                {
                    sql += "CYC25_30,";
                }
                if (entity.CYC30_40 != null)
                {
                    sql += "CYC30_40,";
                }
                if (entity.CYC40 != null)
                {
                    sql += "CYC40,";
                }
                if (entity.ZQXSYKC != null)
                {
                    sql += "ZQXSYKC,";
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    sql += "HJ,";
                }
                // 去掉最后的逗号
                sql = sql.Substring(0, sql.Length - 1);

                // This closes the column list and opens the values list. The trailing comma after
                // the last column name was removed just above.
                sql += ") values (";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // These conditions must mirror the column pass exactly. Changing one test without
                // the other would shift values into the wrong columns or make the number of ?
                // differ from the number of columns.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "?,";
                    parameterList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "?,";
                     parameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "?,";
                     parameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "?,";
                     parameterList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "?,";
                     parameterList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (entity.CYC10 != null)
                {
                    sql += "?,";
                     parameterList.Add(new OleDbParameter("CYC10", entity.CYC10));
                }
                if (entity.CYC10_15 != null)
                {
                    sql += "?,";
                     parameterList.Add(new OleDbParameter("CYC10_15", entity.CYC10_15));
                }
                if (entity.CYC15_20 != null)
                {
                    sql += "?,";
                     parameterList.Add(new OleDbParameter("CYC15_20", entity.CYC15_20));
                }
                if (entity.CYC20_25 != null)
                {
                    sql += "?,";
                     parameterList.Add(new OleDbParameter("CYC20_25", entity.CYC20_25));
                }
                if (entity.CYC25_30 != null)
                {
                    sql += "?,";
                     parameterList.Add(new OleDbParameter("CYC25_30", entity.CYC25_30));
                }
                if (entity.CYC30_40 != null)
                {
                    sql += "?,";
                     parameterList.Add(new OleDbParameter("CYC30_40", entity.CYC30_40));
                }
                if (entity.CYC40 != null)
                {
                    sql += "?,";
                     parameterList.Add(new OleDbParameter("CYC40", entity.CYC40));
                }
                if (entity.ZQXSYKC != null)
                {
                    sql += "?,";
                     parameterList.Add(new OleDbParameter("ZQXSYKC", entity.ZQXSYKC));
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    sql += "?,";
                     parameterList.Add(new OleDbParameter("HJ", entity.HJ));
                }
                // 去掉最后的逗号
                sql = sql.Substring(0, sql.Length - 1);
                // Example: with ZJ, CZWDBH and CYC10 set, the result is "insert into
                // SB_XFS_XQCFB1(ZJ,CZWDBH,CYC10) values (?,?,?)", with parameters ZJ, CZWDBH,
                // CYC10 in that order.
                sql += ")";

                // The integer from ExecuteCompilation is returned as is, with no check here.
                return ExecuteCompilation(sql, parameterList,CommandType.Text);
            }
            catch(Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// 按主键更新一条【花转木大径材储量分布-10m以下（详情）】记录
        /// </summary>
        /// <param name="entity">【花转木大径材储量分布-10m以下（详情）】实体</param>
        /// <returns>1代表操作成功，0代表操作失败</returns>
        public int UpdateSB_XFS_XQCFB1(SB_XFS_XQCFB1Entity entity)
        {
            try
            {
                // Unlike insert and search, every non-key column is always written. A null field
                // sets its column to NULL through DBNull.Value, so updating from a partly filled
                // entity clears the columns it leaves unset.
                string sql = "update SB_XFS_XQCFB1 set ";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // An empty string is treated like null here, so CZWDBH, BBXMBM, BBXMMC and HJ are
                // stored as NULL rather than as empty strings through this method.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "CZWDBH = ?,";
                    parameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "CZWDBH = ?,";
                    parameterList.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                // Both branches append the same "CZWDXH = ?," text, so the SET list always has all
                // thirteen columns in a fixed order; only the bound value differs.
                if (entity.CZWDXH != null)
                {
                    sql += "CZWDXH = ?,";
                    parameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "CZWDXH = ?,";
                    parameterList.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "BBXMBM = ?,";
                    parameterList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "BBXMBM = ?,";
                    parameterList.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "BBXMMC = ?,";
                    parameterList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "BBXMMC = ?,";
                    parameterList.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
                if (entity.CYC10 != null)
                {
                    sql += "CYC10 = ?,";
                    parameterList.Add(new OleDbParameter("CYC10", entity.CYC10));
                }
                else
                {
                    sql += "CYC10 = ?,";
                    parameterList.Add(new OleDbParameter("CYC10", DBNull.Value));
                }
                if (entity.CYC10_15 != null)
                {
                    sql += "CYC10_15 = ?,";
                    parameterList.Add(new OleDbParameter("CYC10_15", entity.CYC10_15));
                }
                else
                {
                    sql += "CYC10_15 = ?,";
                    parameterList.Add(new OleDbParameter("CYC10_15", DBNull.Value));
                }
                if (entity.CYC15_20 != null)
                {
                    sql += "CYC15_20 = ?,";
                    parameterList.Add(new OleDbParameter("CYC15_20", entity.CYC15_20));
                }
                else
                {
                    sql += "CYC15_20 = ?,";
                    parameterList.Add(new OleDbParameter("CYC15_20", DBNull.Value));
                }
                if (entity.CYC20_25 != null)
                {
                    sql += "CYC20_25 = ?,";
                    parameterList.Add(new OleDbParameter("CYC20_25", entity.CYC20_25));
                }
                else
                {
                    sql += "CYC20_25 = ?,";
                    parameterList.Add(new OleDbParameter("CYC20_25", DBNull.Value));
                }
                if (entity.CYC25_30 != null)
                {
                    sql += "CYC25_30 = ?,";
                    parameterList.Add(new OleDbParameter("CYC25_30", entity.CYC25_30));
                }
                else
                {
                    sql += "CYC25_30 = ?,";
                    parameterList.Add(new OleDbParameter("CYC25_30", DBNull.Value));
                }
                if (entity.CYC30_40 != null)
                {
                    sql += "CYC30_40 = ?,";
                    parameterList.Add(new OleDbParameter("CYC30_40", entity.CYC30_40));
                }
                else
                {
                    sql += "CYC30_40 = ?,";
                    parameterList.Add(new OleDbParameter("CYC30_40", DBNull.Value));
                }
                if (entity.CYC40 != null)
                {
                    sql += "CYC40 = ?,";
                    parameterList.Add(new OleDbParameter("CYC40", entity.CYC40));
                }
                else
                {
                    sql += "CYC40 = ?,";
                    parameterList.Add(new OleDbParameter("CYC40", DBNull.Value));
                }
                if (entity.ZQXSYKC != null)
                {
                    sql += "ZQXSYKC = ?,";
                    parameterList.Add(new OleDbParameter("ZQXSYKC", entity.ZQXSYKC));
                }
                else
                {
                    sql += "ZQXSYKC = ?,";
                    parameterList.Add(new OleDbParameter("ZQXSYKC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    sql += "HJ = ?,";
                    parameterList.Add(new OleDbParameter("HJ", entity.HJ));
                }
                else
                {
                    sql += "HJ = ?,";
                    parameterList.Add(new OleDbParameter("HJ", DBNull.Value));
                }
                // 去掉最后的逗号
                sql = sql.Substring(0, sql.Length - 1);

                // ZJ is the last ? in the statement, so its parameter must be added after all
                // thirteen SET parameters.
                sql += " where ZJ = ?";
                // ZJ only selects the row and is never itself changed by this method.
                parameterList.Add(new OleDbParameter("ZJ", entity.ZJ));

                return ExecuteCompilation(sql, parameterList,CommandType.Text);

            }
            catch(Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// 按主键删除一条【花转木大径材储量分布-10m以下（详情）】记录
        /// </summary>
        /// <param name="deleteGUID">主键</param>
        /// <returns>1代表操作成功，0代表操作失败</returns>
        public int DeleteSB_XFS_XQCFB1(string deleteGUID)
        {
            try
            {
                // This removes the rows whose ZJ equals deleteGUID, the same column the lookup and
                // update methods use to find a row.
                string sql = "delete from SB_XFS_XQCFB1 where ZJ = ?";
                   List<OleDbParameter> parameterList=new List<OleDbParameter>();
                   // OleDb ignores the name DeleteGUID; only its position as the single ? matters.
                   parameterList.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                   return ExecuteCompilation(sql, parameterList,CommandType.Text);
            }
            catch (Exception error)
            {
                throw error;
            }
        }


        /// <summary>
        /// 按CZWDBH删除【花转木大径材储量分布-10m以下（详情）】记录
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>受影响的记录数</returns>
        public int DeleteSB_XFS_XQCFB1ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Unlike the delete by ZJ, this can remove many rows at once: every row sharing
                // the given CZWDBH value is deleted.
                string sql = "delete from SB_XFS_XQCFB1 where CZWDBH = ?";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("CZWDBH", CZWDBH));
                // The ExecuteCompilation result is returned unchanged, so the caller receives
                // whatever count or status that helper reports.
                return ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception error)
            {
                throw error;
            }
        }
    }
}
