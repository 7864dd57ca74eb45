/*
 * Gives create, read, update and delete access to the SB_XFS_JYZBMX2 table over OLE DB, with the
 * same pattern as the SB_XFS_JYZBMX1 class but with NR in place of the five numeric-looking
 * columns. Each method builds SQL with positional ? placeholders and adds parameters in
 * placeholder order before calling the inherited ExecuteQuery or ExecuteCompilation. Screening and
 * insert use only the set fields, update overwrites every column except ZJ, and queries that find
 * nothing return null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.DAL
{
	///<summary>
	///SB_XFS_JYZBMX2业务逻辑类
	///</summary>
    public class SB_XFS_JYZBMX2DAL : BaseDAL
    {
        #region 实体属性映射
        /// <summary>
        /// Each column name maps to itself; the map is handed to ExecuteQuery so result columns can
        /// be matched to entity properties.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Six columns are registered, and a duplicate key would make Dictionary.Add throw here.
        /// </summary>
        public SB_XFS_JYZBMX2DAL()
        {
            this.entityMap.Add("ZJ", "ZJ");
            this.entityMap.Add("CZWDBH", "CZWDBH");
            this.entityMap.Add("CZWDXH", "CZWDXH");
            this.entityMap.Add("BBXMBM", "BBXMBM");
            this.entityMap.Add("BBXMMC", "BBXMMC");
            this.entityMap.Add("NR", "NR");
        }
        #endregion

        #region 查询操作

        #region 按SB_XFS_JYZBMX2表查询
        /// <summary>
        /// Gives the first row with a matching ZJ, or null; the parameter name is irrelevant
        /// because OLE DB binds by position.
        /// </summary>
        public SB_XFS_JYZBMX2Entity QuerySB_XFS_JYZBMX2ByGUID(string queryGUID)
        {
            try
            {
                string sql = "select * from SB_XFS_JYZBMX2 where ZJ = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<SB_XFS_JYZBMX2Entity> resultEntitys = ExecuteQuery<SB_XFS_JYZBMX2Entity>(sql, parameters, CommandType.Text, this.entityMap);
                if (resultEntitys.Count > 0)
                {
                    return resultEntitys[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 按SB_XFS_JYZBMX2表-全部查询
        /// <summary>
        /// Returns all rows, or null for an empty table, so callers cannot iterate the result
        /// without a null check.
        /// </summary>
        public List<SB_XFS_JYZBMX2Entity> QuerySB_XFS_JYZBMX2All()
        {
            try
            {
                string sql = "select * from SB_XFS_JYZBMX2";

                List<SB_XFS_JYZBMX2Entity> resultEntitys = ExecuteQuery<SB_XFS_JYZBMX2Entity>(sql, CommandType.Text, this.entityMap);

                if (resultEntitys.Count > 0)
                {
                    return resultEntitys;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 按SB_XFS_JYZBMX2表属性查询
        /// <summary>
        /// Starts from "where 1=1" and appends one AND condition per set field, adding each
        /// parameter right after its placeholder so the order always agrees.
        /// </summary>
        public List<SB_XFS_JYZBMX2Entity> ScreenSB_XFS_JYZBMX2(SB_XFS_JYZBMX2Entity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                String sql = "select * from SB_XFS_JYZBMX2 where 1=1";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + " and ZJ = ?";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + " and CZWDBH = ?";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql = sql + " and CZWDXH = ?";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The code, like the name column below, is matched as a substring through
                    // '%'||?||'%', while the other columns need exact equality.
                    sql = sql + " and BBXMBM like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + " and BBXMMC like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                // NR is tested only for null, so an empty string still adds the condition NR = ''
                // here.
                if (entity.NR != null)
                {
                    sql = sql + " and NR = ?";
                    parameters.Add(new OleDbParameter("NR", entity.NR));
                }
               
                // Example: CZWDBH "B2" and BBXMMC "x" give "where 1=1 and CZWDBH = ? and BBXMMC
                // like '%'||?||'%'" with parameters in that order.
                List<SB_XFS_JYZBMX2Entity> resultEntitys = ExecuteQuery<SB_XFS_JYZBMX2Entity>(sql, parameters, CommandType.Text, this.entityMap);
                if (resultEntitys.Count > 0)
                {
                    return resultEntitys;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #endregion

        #region 新增操作

        #region 新增SB_XFS_JYZBMX2表记录
        /// <summary>
        /// Inserts a row holding only the set fields; the column pass and the value pass must keep
        /// the same conditions in the same order.
        /// </summary>
        public int InsertSB_XFS_JYZBMX2(SB_XFS_JYZBMX2Entity entity)
        {
            try
            {
                String sql = "insert into SB_XFS_JYZBMX2(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + "ZJ,";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "CZWDBH,";
                }
                if (entity.CZWDXH != null)
                {
                    sql = sql + "CZWDXH,";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + "BBXMBM,";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + "BBXMMC,";
                }
                // NR is checked against null only, so an empty NR is still inserted, unlike the
                // empty strings skipped above.
                if (entity.NR != null)
                {
                    sql = sql + "NR,";
                }
                // Trims the trailing comma after the last column name before ") values (" is
                // appended.
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + ") values (";
                // Each condition here repeats one from the column pass, so the Nth ? receives the
                // Nth parameter.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + "?,";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql = sql + "?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + "?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + "?,";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (entity.NR != null)
                {
                    sql = sql + "?,";
                    parameters.Add(new OleDbParameter("NR", entity.NR));
                }
                // Example: ZJ and NR set give "insert into SB_XFS_JYZBMX2(ZJ,NR) values (?,?)".
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + ")";
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #endregion

        #region 修改操作

        #region 修改SB_XFS_JYZBMX2表记录
        /// <summary>
        /// Sets all five columns other than ZJ on the row matched by ZJ; a field left null, or
        /// empty for the string columns tested with IsNullOrEmpty, is stored as NULL, so a partly
        /// filled entity clears data.
        /// </summary>
        public int UpdateSB_XFS_JYZBMX2(SB_XFS_JYZBMX2Entity entity)
        {
            try
            {
                String sql = "update SB_XFS_JYZBMX2 set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "CZWDBH = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql = sql + "CZWDBH = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    sql = sql + "CZWDXH = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql = sql + "CZWDXH = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + "BBXMBM = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql = sql + "BBXMBM = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + "BBXMMC = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql = sql + "BBXMMC = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
                // Either branch appends the same "NR = ?," so the statement shape never changes;
                // only the bound value differs.
                if (entity.NR != null)
                {
                    sql = sql + "NR = ?,";
                    parameters.Add(new OleDbParameter("NR", entity.NR));
                }
                else
                {
                    sql = sql + "NR = ?,";
                    parameters.Add(new OleDbParameter("NR", DBNull.Value));
                }
                // Removes the final comma so the WHERE clause attaches cleanly.
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + " where ZJ = ?";
                // The key is bound last to match the last placeholder in "where ZJ = ?".
                parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #endregion

        #region 删除操作

        #region 按GUID来删除SB_XFS_JYZBMX2表记录
        /// <summary>
        /// Deletes by ZJ and returns the int reported by ExecuteCompilation.
        /// </summary>
        public int DeleteSB_XFS_JYZBMX2(string deleteGUID)
        {
            try
            {
                string sql = "delete from SB_XFS_JYZBMX2 where ZJ = ?";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 按CZWDBH来删除SB_XFS_JYZBMX2表记录
        /// <summary>
        /// Deletes every row with the given CZWDBH, which may be several rows at once.
        /// </summary>
        public int DeleteSB_XFS_JYZBMX2byCZWDBH(string CZWDBH)
        {
            try
            {
                string sql = "delete from SB_XFS_JYZBMX2 where CZWDBH = ?";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("CZWDBH", CZWDBH));

                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #endregion

    }
}
