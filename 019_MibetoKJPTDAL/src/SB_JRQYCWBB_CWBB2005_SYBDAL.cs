#region 文件信息
/*
 * ************************************************
 * 文 件 名 : SB_JRQYCWBB_CWBB2005_SYBDAL.cs
 * 版    本 : V2.5
 * 文件描述 : 数据访问类-SB_JRQYCWBB_CWBB2005_SYB
 * *************************************************
 */
#endregion

using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using Mibeto.KJPT.Entity;
using System.Data;

namespace Mibeto.KJPT.DAL
{
	/// <summary>
	/// 北京金融业企业财务报表_CWBB2005_损益表(按费用支出功能分类)
	/// 接口说明
	/// 1) QuerySB_JRQYCWBB_CWBB2005_SYBByGUID.按照实体进行查询单个对象
	/// 2) QuerySB_JRQYCWBB_CWBB2005_SYBAll.查询所有对象
	/// 3) ScreenSB_JRQYCWBB_CWBB2005_SYB.按实体作为条件筛选
	/// 4) InsertSB_JRQYCWBB_CWBB2005_SYB.按照实体插入数据
	/// 5) UpdateSB_JRQYCWBB_CWBB2005_SYB.按实体按ID更新数据,返回受影响行数
	/// 6) DeleteSB_JRQYCWBB_CWBB2005_SYB.按GUID删除,返回受影响行数
	/// 7) DeleteSB_JRQYCWBB_CWBB2005_SYBByCZWDBH.按照所属文档编号删除,返回受影响行数
	/// </summary>
	public class SB_JRQYCWBB_CWBB2005_SYBDAL : BaseDAL
	{
        /// <summary>
        /// Name dictionary passed to ExecuteQuery with each select in this class. It has seven
        /// entries, each key identical to its value.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Runs once per instance. Because Dictionary.Add rejects a duplicate key, each name here
        /// may appear only once.
        /// </summary>
        public SB_JRQYCWBB_CWBB2005_SYBDAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BYS", "BYS");
            entityMap.Add("BNLJS", "BNLJS");
        }

        /// <summary>
        /// 根据查询条件,返回SB_JRQYCWBB_CWBB2005_SYBEntity
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>SB_JRQYCWBB_CWBB2005_SYBEntity</returns>
        public SB_JRQYCWBB_CWBB2005_SYBEntity QuerySB_JRQYCWBB_CWBB2005_SYBByGUID(string queryGUID)
        {
            try
            {
                // The one "?" is bound positionally to the single parameter, whatever name that
                // parameter carries.
                string sql = "select * from SB_JRQYCWBB_CWBB2005_SYB where ZJ = ?";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_JRQYCWBB_CWBB2005_SYBEntity> searchResult = ExecuteQuery<SB_JRQYCWBB_CWBB2005_SYBEntity>(sql, paraList, CommandType.Text, this.entityMap);
                // Only the first returned row is used when ZJ matches more than one. No match
                // returns null, which callers must handle.
                if (searchResult.Count > 0)
                {
                    return searchResult[0];
                }
                return null;
            }
            catch (Exception ex)
            {
               // Errors from the query reach the caller unchanged in type; nothing is handled
               // here.
               throw ex;
            }
        }

        /// <summary>
        /// 查询所有对象
        /// </summary>
        /// <returns>List：SB_JRQYCWBB_CWBB2005_SYBEntity</returns>
        public List<SB_JRQYCWBB_CWBB2005_SYBEntity> QuerySB_JRQYCWBB_CWBB2005_SYBAll()
        {
            try
            {
                string sql = "select * from SB_JRQYCWBB_CWBB2005_SYB";

                // No parameter list is needed because this statement has no placeholders.
                List<SB_JRQYCWBB_CWBB2005_SYBEntity> searchResult = ExecuteQuery<SB_JRQYCWBB_CWBB2005_SYBEntity>(sql, CommandType.Text, this.entityMap);
                // An empty table gives null, not an empty list.
                if (searchResult.Count > 0)
                {
                    return searchResult;
                }
                return null;
            }
            catch (Exception ex)
            {
               throw ex;
            }
        }

        /// <summary>
        /// 按对象属性筛选
        /// </summary>
        /// <param name="entity">SB_JRQYCWBB_CWBB2005_SYBEntity</param>
        /// <returns>List：SB_JRQYCWBB_CWBB2005_SYBEntity</returns>
        public List<SB_JRQYCWBB_CWBB2005_SYBEntity> ScreenSB_JRQYCWBB_CWBB2005_SYB(SB_JRQYCWBB_CWBB2005_SYBEntity entity)
        {
            try
            {
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // The always-true "1=1" lets every optional condition below begin with " and".
                string sql = "select * from SB_JRQYCWBB_CWBB2005_SYB where 1=1";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and ZJ  = ? ";
                    paraList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and CZWDBH  = ? ";
                    paraList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is compared with null and, when it has a value, must match exactly.
                if (entity.CZWDXH != null)
                {
                    sql += " and CZWDXH = ?";
                    paraList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += " and BBXMBM like '%'||?||'%'";
                    paraList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and BBXMMC like '%'||?||'%'";
                    paraList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                // BYS and BNLJS are checked as strings and matched as substrings through
                // '%'||?||'%', so a filter of "10" also returns rows holding "100" or "2105".
                if (!string.IsNullOrEmpty(entity.BYS))
                {
                    sql += " and BYS like '%'||?||'%'";
                    paraList.Add(new OleDbParameter("BYS", entity.BYS));
                }
                if (!string.IsNullOrEmpty(entity.BNLJS))
                {
                    sql += " and BNLJS like '%'||?||'%'";
                    paraList.Add(new OleDbParameter("BNLJS", entity.BNLJS));
                }

                // Example: an entity with only CZWDBH "D1" and BBXMBM "07" set produces "... where
                // 1=1 and CZWDBH  = ?  and BBXMBM like '%'||?||'%' order by CZWDXH" with
                // parameters [D1, 07]. With no field set, all rows come back in CZWDXH order.
                sql += " order by CZWDXH";

                // paraList was filled in the same order the placeholders were appended, which
                // positional binding depends on.
                List<SB_JRQYCWBB_CWBB2005_SYBEntity> searchResult = ExecuteQuery<SB_JRQYCWBB_CWBB2005_SYBEntity>(sql, paraList, CommandType.Text, this.entityMap);
                // Null, not an empty list, signals that nothing matched.
                if (searchResult.Count > 0)
                {
                    return searchResult;
                }
                return null;
            }
            catch (Exception ex)
            {
               throw ex;
            }
        }

        /// <summary>
        /// 插入一条数据
        /// </summary>
        /// <param name="entity">SB_JRQYCWBB_CWBB2005_SYBEntity</param>
        /// <returns>插入数据的行数</returns>
        public int InsertSB_JRQYCWBB_CWBB2005_SYB(SB_JRQYCWBB_CWBB2005_SYBEntity entity)
        {
            try
            {
                // Columns and values are appended in two passes using identical conditions in
                // identical order; both passes must be edited together, or values will land in the
                // wrong columns.
                string sql = "insert into SB_JRQYCWBB_CWBB2005_SYB(";
                // Null or empty fields are omitted from the statement, leaving those columns to
                // the table's handling of missing values.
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
                if (!string.IsNullOrEmpty(entity.BYS))
                {
                    sql += "BYS,";
                }
                if (!string.IsNullOrEmpty(entity.BNLJS))
                {
                    sql += "BNLJS,";
                }
                // Strips the comma after the last column name.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";

                List<OleDbParameter> paraList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BYS))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("BYS", entity.BYS));
                }
                if (!string.IsNullOrEmpty(entity.BNLJS))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("BNLJS", entity.BNLJS));
                }
                // Strips the final comma. For example, ZJ "k1", BBXMMC "abc" and BYS "5" give
                // (ZJ,BBXMMC,BYS) values (?,?,?) with parameters [k1, abc, 5].
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                return ExecuteCompilation(sql, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据实体的GUID，更新所有字段
        /// </summary>
        /// <param name="entity">SB_JRQYCWBB_CWBB2005_SYBEntity</param>
        /// <returns>更新的行数</returns>
        public int UpdateSB_JRQYCWBB_CWBB2005_SYB(SB_JRQYCWBB_CWBB2005_SYBEntity entity)
        {
            try
            {
                // All six non-key columns are assigned on every call. Empty or null fields are
                // written as DBNull.Value, overwriting any stored value with NULL.
                string sql = "update SB_JRQYCWBB_CWBB2005_SYB set ";
                List<OleDbParameter> paraList = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "CZWDBH = ?,";
                    paraList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "CZWDBH = ?,";
                    paraList.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "CZWDXH = ?,";
                    paraList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "CZWDXH = ?,";
                    paraList.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "BBXMBM = ?,";
                    paraList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "BBXMBM = ?,";
                    paraList.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "BBXMMC = ?,";
                    paraList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "BBXMMC = ?,";
                    paraList.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BYS))
                {
                    sql += "BYS = ?,";
                    paraList.Add(new OleDbParameter("BYS", entity.BYS));
                }
                else
                {
                    sql += "BYS = ?,";
                    paraList.Add(new OleDbParameter("BYS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BNLJS))
                {
                    sql += "BNLJS = ?,";
                    paraList.Add(new OleDbParameter("BNLJS", entity.BNLJS));
                }
                else
                {
                    sql += "BNLJS = ?,";
                    paraList.Add(new OleDbParameter("BNLJS", DBNull.Value));
                }
                // Removes the comma after the last assignment so the where clause can follow.
                sql = sql.Substring(0, sql.Length - 1);
                sql += " where ZJ = ?";
                // The key parameter is added last to match the final placeholder. ZJ is not
                // assigned in the set list, so the key itself stays unchanged.
                paraList.Add(new OleDbParameter("ZJ", entity.ZJ));
                return ExecuteCompilation(sql, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>删除的行数</returns>
        public int DeleteSB_JRQYCWBB_CWBB2005_SYB(string deleteGUID)
        {
            try
            {
                // Deletes by key; the result is the count ExecuteCompilation returns.
                string sql = "delete from SB_JRQYCWBB_CWBB2005_SYB where ZJ = ?";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按照文档编号删除
        /// </summary>
        /// <param name="CZWDBH">所属文档编号</param>
        /// <returns>删除的行数</returns>
        public int DeleteSB_JRQYCWBB_CWBB2005_SYBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes every row of the given document number in one statement.
                string sql = "delete from SB_JRQYCWBB_CWBB2005_SYB where CZWDBH = ?";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("CZWDBH", CZWDBH));
                return ExecuteCompilation(sql, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	}
}
