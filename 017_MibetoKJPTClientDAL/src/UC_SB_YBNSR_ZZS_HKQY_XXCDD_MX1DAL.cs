/*
 * Reads and writes rows of the UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1 table through OLE DB. Each call
 * builds SQL text and a parameter list and passes both to ExecuteQuery or ExecuteCompilation,
 * which come from VATBaseDAL. Reads return entities built with the column map filled in the
 * constructor, and writes return the number of affected rows. The lookup by GUID, the update's
 * where clause and one delete all key on the ZJ column, while the other delete removes every row
 * that shares a CZWDBH value. Wherever fields are tested, strings are checked with IsNullOrEmpty
 * and CZWDXH with a null check, and the map is the only state kept between calls.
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
    /// Data access for a single table: query and command execution are inherited from VATBaseDAL,
    /// and this class only builds the SQL and parameters for each operation.
    /// </summary>
    public class UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1DAL : VATBaseDAL
    {
        /// <summary>
        /// Entity Mapping
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();


        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1DAL()
        {
            // Each of the eleven names is paired with itself, so ExecuteQuery receives identical
            // keys and values. Dictionary.Add throws ArgumentException on a repeated key, so a new
            // column must be added here exactly once.
            entityMap.Add("BBXMBM", "BBXMBM" );
            entityMap.Add("BBXMMC", "BBXMMC" );
            entityMap.Add("BJSE", "BJSE" );
            entityMap.Add("BZ", "BZ" );
            entityMap.Add("CZWDBH", "CZWDBH" );
            entityMap.Add("CZWDXH", "CZWDXH" );
            entityMap.Add("XSE", "XSE" );
            entityMap.Add("YJSK", "YJSK" );
            entityMap.Add("YZL", "YZL" );
            entityMap.Add("ZJ", "ZJ" );
            entityMap.Add("ZSXM", "ZSXM" );
        }


        /// <summary>
        /// 根据查询方法UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1Query查询数据库，获得UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity对象
        /// </summary>
        /// <returns>UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity</returns>
        public UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity QueryUC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1ByGUID(string queryGUID)
        {
            // Looks up the row whose ZJ equals queryGUID exactly. If several rows share that
            // value, only the first one ExecuteQuery returns is used, and no match gives null.
            try
            {
                //拼接SQL语句
                string strSql = "select * from [UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1] where [ZJ] = @QueryGUID";
                //过滤参数
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity> entityList = ExecuteQuery<UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity>(strSql, parms, CommandType.Text, entityMap);
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }
                return null;
            }
            catch (Exception ex) { throw ex; }
        }



        /// <summary>
        /// 根据查询方法UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1QueryAll查询数据库，获得UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity对象
        /// </summary>
        /// <returns>UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity</returns>
        public List<UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity> QueryUC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1All()
        {
            // Returns every row without a filter. An empty table yields null rather than an empty
            // list, so callers must check for null before iterating.
            try
            {
                //拼接SQL语句
                string strSql = "select * from [UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1]";
                // Uses the ExecuteQuery overload without a parameter list, since this statement
                // has no placeholders.
                List<UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity> entityList = ExecuteQuery<UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity>(strSql,  CommandType.Text, entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                return null;
            }
            catch (Exception ex) { throw ex; }
        }


        /// <summary>
        /// 根据查询方法UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1Screen查询数据库，获得UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity对象
        /// </summary>
        /// <returns>UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity</returns>
        public List<UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity> ScreenUC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1(UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity entity)
        {
            // Builds a filter with one AND condition for each field that has a value. The leading
            // "where 1=1" lets every clause start with " and" whether or not an earlier clause was
            // added. With every field empty the query returns all rows.
            try
            {
                //过滤参数
                List<OleDbParameter> parms = new List<OleDbParameter>();
                //拼接SQL语句
                string strSql = "select * from [UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1] where 1=1";
                // String fields use LIKE with a wildcard concatenated on both sides in SQL, so the
                // value can match anywhere inside the column. For example, BBXMBM "12" matches
                // both "0123" and "12".
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
				if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
				if (!string.IsNullOrEmpty(entity.BJSE))
                {
                    strSql += " and [BJSE] like '%'+@BJSE+'%'";
                    parms.Add(new OleDbParameter("@BJSE", entity.BJSE));
                }
				if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += " and [BZ] like '%'+@BZ+'%'";
                    parms.Add(new OleDbParameter("@BZ", entity.BZ));
                }
				if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
				// CZWDXH is tested against null rather than emptiness and is compared with =
				// rather than LIKE, so only an exact value filters on it.
				if (entity.CZWDXH != null)
                {
                    strSql += " and [CZWDXH] = @CZWDXH";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
				if (!string.IsNullOrEmpty(entity.XSE))
                {
                    strSql += " and [XSE] like '%'+@XSE+'%'";
                    parms.Add(new OleDbParameter("@XSE", entity.XSE));
                }
				if (!string.IsNullOrEmpty(entity.YJSK))
                {
                    strSql += " and [YJSK] like '%'+@YJSK+'%'";
                    parms.Add(new OleDbParameter("@YJSK", entity.YJSK));
                }
				if (!string.IsNullOrEmpty(entity.YZL))
                {
                    strSql += " and [YZL] like '%'+@YZL+'%'";
                    parms.Add(new OleDbParameter("@YZL", entity.YZL));
                }
				if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and [ZJ] like '%'+@ZJ+'%'";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
				if (!string.IsNullOrEmpty(entity.ZSXM))
                {
                    strSql += " and [ZSXM] like '%'+@ZSXM+'%'";
                    parms.Add(new OleDbParameter("@ZSXM", entity.ZSXM));
                }

                // Parameters were added in the same order as their placeholders appear in the SQL.
                // OLE DB binds parameters by position, so the two sequences must stay aligned. A
                // screen that matches nothing returns null.
                List<UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity> entityList = ExecuteQuery<UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity>(strSql, parms, CommandType.Text, entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                return null;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 插入UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity对象到数据库
        /// </summary>
        /// <param name="entity"></param>
        /// <returns>数据库影响行数</returns>
        public int InsertUC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1(UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity entity)
        {
            // Only fields that have a value become columns in the insert. Empty strings and a null
            // CZWDXH are left out, so those columns receive whatever the table supplies when no
            // value is given.
            try
            {
                //拼接SQL语句
                string strSql = "insert into [UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1](";
                // The column list here and the values list below come from two separate runs of
                // the same conditions in the same order. Changing one run without the other makes
                // the columns and values misaligned.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "[BBXMBM],";
                }
				if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "[BBXMMC],";
                }
				if (!string.IsNullOrEmpty(entity.BJSE))
                {
                    strSql += "[BJSE],";
                }
				if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += "[BZ],";
                }
				if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH],";
                }
				if (entity.CZWDXH != null)
                {
                    strSql += "[CZWDXH],";
                }
				if (!string.IsNullOrEmpty(entity.XSE))
                {
                    strSql += "[XSE],";
                }
				if (!string.IsNullOrEmpty(entity.YJSK))
                {
                    strSql += "[YJSK],";
                }
				if (!string.IsNullOrEmpty(entity.YZL))
                {
                    strSql += "[YZL],";
                }
				if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "[ZJ],";
                }
				if (!string.IsNullOrEmpty(entity.ZSXM))
                {
                    strSql += "[ZSXM],";
                }

                // Drops the comma after the last column. For example, "insert into
                // [T]([BZ],[XSE]," becomes "insert into [T]([BZ],[XSE]" before ") values (" is
                // appended.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";
                //过滤参数
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // Each placeholder is added together with its parameter, in the same field order
                // as the column list, so the Nth column, placeholder and parameter all refer to
                // the same field.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "@BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
				if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "@BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
				if (!string.IsNullOrEmpty(entity.BJSE))
                {
                    strSql += "@BJSE,";
                    parms.Add(new OleDbParameter("@BJSE", entity.BJSE));
                }
				if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += "@BZ,";
                    parms.Add(new OleDbParameter("@BZ", entity.BZ));
                }
				if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "@CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
				if (entity.CZWDXH != null)
                {
                    strSql += "@CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
				if (!string.IsNullOrEmpty(entity.XSE))
                {
                    strSql += "@XSE,";
                    parms.Add(new OleDbParameter("@XSE", entity.XSE));
                }
				if (!string.IsNullOrEmpty(entity.YJSK))
                {
                    strSql += "@YJSK,";
                    parms.Add(new OleDbParameter("@YJSK", entity.YJSK));
                }
				if (!string.IsNullOrEmpty(entity.YZL))
                {
                    strSql += "@YZL,";
                    parms.Add(new OleDbParameter("@YZL", entity.YZL));
                }
				if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "@ZJ,";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
				if (!string.IsNullOrEmpty(entity.ZSXM))
                {
                    strSql += "@ZSXM,";
                    parms.Add(new OleDbParameter("@ZSXM", entity.ZSXM));
                }

                // The same trim applies to the values list: "@BZ,@XSE," becomes "@BZ,@XSE", and
                // the closing parenthesis completes the statement.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";
                // Returns the number of affected rows reported by ExecuteCompilation.
                return ExecuteCompilation(strSql, parms, CommandType.Text);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 根据更新方法UpdateUC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1更新数据库
        /// </summary>
        /// <param name="entity"></param>
        /// <returns>数据库影响行数</returns>
        public int UpdateUC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1(UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity entity)
        {
            // Unlike the insert, every non-key column is always written. A field with a value is
            // stored as given, while an empty string or a null CZWDXH is written as DBNull.
            // Updating with a partly filled entity therefore clears the columns it leaves empty:
            // for example, BZ "" sets BZ to NULL.
            try
            {
                //拼接SQL语句
                string strSql = "update [UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1] set ";
                //过滤参数
                List<OleDbParameter> parms = new List<OleDbParameter>();

                // Both branches append the same assignment text; they differ only in the bound
                // value, which is either the field or DBNull.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "[BBXMBM] = @BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    strSql += "[BBXMBM] = @BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "[BBXMMC] = @BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    strSql += "[BBXMMC] = @BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.BJSE))
                {
                    strSql += "[BJSE] = @BJSE,";
                    parms.Add(new OleDbParameter("@BJSE", entity.BJSE));
                }
                else
                {
                    strSql += "[BJSE] = @BJSE,";
                    parms.Add(new OleDbParameter("@BJSE", DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += "[BZ] = @BZ,";
                    parms.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    strSql += "[BZ] = @BZ,";
                    parms.Add(new OleDbParameter("@BZ", DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", DBNull.Value)); 
                }
                if (entity.CZWDXH != null)
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    strSql += "[XSE] = @XSE,";
                    parms.Add(new OleDbParameter("@XSE", entity.XSE));
                }
                else
                {
                    strSql += "[XSE] = @XSE,";
                    parms.Add(new OleDbParameter("@XSE", DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.YJSK))
                {
                    strSql += "[YJSK] = @YJSK,";
                    parms.Add(new OleDbParameter("@YJSK", entity.YJSK));
                }
                else
                {
                    strSql += "[YJSK] = @YJSK,";
                    parms.Add(new OleDbParameter("@YJSK", DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.YZL))
                {
                    strSql += "[YZL] = @YZL,";
                    parms.Add(new OleDbParameter("@YZL", entity.YZL));
                }
                else
                {
                    strSql += "[YZL] = @YZL,";
                    parms.Add(new OleDbParameter("@YZL", DBNull.Value)); 
                }
                // ZJ has no assignment here because it identifies the row. ZSXM is the last
                // assignment, so its comma is the one removed below.
                if (!string.IsNullOrEmpty(entity.ZSXM))
                {
                    strSql += "[ZSXM] = @ZSXM,";
                    parms.Add(new OleDbParameter("@ZSXM", entity.ZSXM));
                }
                else
                {
                    strSql += "[ZSXM] = @ZSXM,";
                    parms.Add(new OleDbParameter("@ZSXM", DBNull.Value)); 
                }

                // Removes the comma after "[ZSXM] = @ZSXM,". The set list can never be empty
                // because all ten assignments are always appended.
                strSql = strSql.Substring(0, strSql.Length - 1);
				
				// The where clause comes after the set list, so @ZJ is added last, which keeps the
				// parameter order equal to the placeholder order. A ZJ that matches no row updates
				// nothing, and 0 is returned.
				strSql += " where ZJ = @ZJ";
				parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(strSql, parms, CommandType.Text);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 根据传入的GUID删除数据库中对应的记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns>数据库影响行数</returns>
        public int DeleteUC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1(string deleteGUID)
        {
            // Removes the rows whose ZJ equals deleteGUID exactly and returns how many were
            // deleted, which is 0 when none match.
            try
            {
                //拼接SQL语句
                string strSql = "delete from [UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1] where [ZJ] = @DeleteGUID";
                //过滤参数
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(strSql, parms, CommandType.Text);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Deletes by CZWDBH instead of ZJ. Every row sharing that value is removed in one
        /// statement, so the returned count can be greater than one.
        /// </summary>
        public int DeleteUC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1CZWDBH(string CZWDBH)
        {
            try
            {
                //拼接SQL语句
                string strSql = "delete from [UC_SB_YBNSR_ZZS_HKQY_XXCDD_MX1] where [CZWDBH] = @CZWDBH";
                //过滤参数
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // The single placeholder and single parameter share the name @CZWDBH, and their
                // order matches trivially because there is only one of each.
                parms.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return ExecuteCompilation(strSql, parms, CommandType.Text);
            }
            catch (Exception ex) { throw ex; }
        }

    }
}
