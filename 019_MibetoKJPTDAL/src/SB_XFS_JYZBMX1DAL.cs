/*
 * Gives create, read, update and delete access to the SB_XFS_JYZBMX1 table over OLE DB. Every
 * method builds SQL text with positional ? placeholders and passes it to the inherited
 * ExecuteQuery or ExecuteCompilation helpers. Because OLE DB binds parameters by position and not
 * by name, each method adds its OleDbParameter objects in the same order as the placeholders.
 * Screening and insert include a column only when the matching entity field is set. Update always
 * writes every column except ZJ and matches the row by ZJ. Query methods return null, not an empty
 * list, when nothing matches.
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
	///SB_XFS_JYZBMX1业务逻辑类
	///</summary>
    public class SB_XFS_JYZBMX1DAL : BaseDAL
    {
        #region 实体属性映射
        /// <summary>
        /// Maps each column name to the same string, and is passed to every ExecuteQuery call in
        /// this class; a column added here should also appear in the select, insert and update
        /// builders.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills the map once per instance; Dictionary.Add throws if the same key is added twice,
        /// so a repeated column name fails construction.
        /// </summary>
        public SB_XFS_JYZBMX1DAL()
        {
            this.entityMap.Add("ZJ", "ZJ");
            this.entityMap.Add("CZWDBH", "CZWDBH");
            this.entityMap.Add("CZWDXH", "CZWDXH");
            this.entityMap.Add("BBXMBM", "BBXMBM");
            this.entityMap.Add("BBXMMC", "BBXMMC");
            this.entityMap.Add("SYSL", "SYSL");
            this.entityMap.Add("DESL", "DESL");
            this.entityMap.Add("XSSL", "XSSL");
            this.entityMap.Add("XSE", "XSE");
            this.entityMap.Add("YNSE", "YNSE");
        }
        #endregion

        #region 查询操作

        #region 按SB_XFS_JYZBMX1表查询
        /// <summary>
        /// Returns the first row whose ZJ equals queryGUID, or null when none matches; any further
        /// matching rows are ignored.
        /// </summary>
        public SB_XFS_JYZBMX1Entity QuerySB_XFS_JYZBMX1ByGUID(string queryGUID)
        {
            try
            {
                string sql = "select * from SB_XFS_JYZBMX1 where ZJ = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The name "QueryGUID" does not have to match the column, since the single ? is
                // bound by position.
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<SB_XFS_JYZBMX1Entity> resultEntitys = ExecuteQuery<SB_XFS_JYZBMX1Entity>(sql, parameters, CommandType.Text, this.entityMap);
                // Callers must check for null rather than catching an exception when the key is
                // absent.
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

        #region 按SB_XFS_JYZBMX1表-全部查询
        /// <summary>
        /// Reads every row in the table; an empty table yields null, not an empty list.
        /// </summary>
        public List<SB_XFS_JYZBMX1Entity> QuerySB_XFS_JYZBMX1All()
        {
            try
            {
                string sql = "select * from SB_XFS_JYZBMX1";

                List<SB_XFS_JYZBMX1Entity> resultEntitys = ExecuteQuery<SB_XFS_JYZBMX1Entity>(sql, CommandType.Text, this.entityMap);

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

        #region 按SB_XFS_JYZBMX1表属性查询
        /// <summary>
        /// Builds a filter from whichever entity fields are set and joins the conditions with AND;
        /// a blank entity returns the whole table, or null if it is empty.
        /// </summary>
        public List<SB_XFS_JYZBMX1Entity> ScreenSB_XFS_JYZBMX1(SB_XFS_JYZBMX1Entity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The constant 1=1 lets every optional condition start with " and" whether or not
                // an earlier one was added.
                String sql = "select * from SB_XFS_JYZBMX1 where 1=1";
                // String fields count as unset when null or empty, so an empty string never
                // becomes a condition.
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
                // This and the later non-string fields are tested only against null, so any
                // non-null value, including a zero, adds an equality condition.
                if (entity.CZWDXH != null)
                {
                    sql = sql + " and CZWDXH = ?";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Concatenating '%' on both sides of the parameter with || makes this a
                    // substring match, unlike the exact matches on the other columns; % or _
                    // inside the value still act as wildcards.
                    sql = sql + " and BBXMBM like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + " and BBXMMC like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (entity.SYSL != null)
                {
                    sql = sql + " and SYSL = ?";
                    parameters.Add(new OleDbParameter("SYSL", entity.SYSL));
                }
                if (entity.DESL != null)
                {
                    sql = sql + " and DESL = ?";
                    parameters.Add(new OleDbParameter("DESL", entity.DESL));
                }
                if (entity.XSSL != null)
                {
                    sql = sql + " and XSSL = ?";
                    parameters.Add(new OleDbParameter("XSSL", entity.XSSL));
                }
                if (entity.XSE != null)
                {
                    sql = sql + " and XSE = ?";
                    parameters.Add(new OleDbParameter("XSE", entity.XSE));
                }
                if (entity.YNSE != null)
                {
                    sql = sql + " and YNSE = ?";
                    parameters.Add(new OleDbParameter("YNSE", entity.YNSE));
                }
                // Example: an entity with ZJ "A1" and XSE set produces "select * from
                // SB_XFS_JYZBMX1 where 1=1 and ZJ = ? and XSE = ?" with parameters [ZJ, XSE] in
                // that order.
                List<SB_XFS_JYZBMX1Entity> resultEntitys = ExecuteQuery<SB_XFS_JYZBMX1Entity>(sql, parameters, CommandType.Text, this.entityMap);
                if (resultEntitys.Count > 0)
                {
                    return resultEntitys;
                }
                // No match yields null, not an empty list.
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

        #region 新增SB_XFS_JYZBMX1表记录
        /// <summary>
        /// Inserts one row using only the fields that are set, so unset columns take whatever
        /// default the table defines; the result is the int from ExecuteCompilation.
        /// </summary>
        public int InsertSB_XFS_JYZBMX1(SB_XFS_JYZBMX1Entity entity)
        {
            try
            {
                // The column list and the value list are built in two passes that use identical
                // conditions in identical order, so the Nth column lines up with the Nth ? and the
                // Nth parameter.
                String sql = "insert into SB_XFS_JYZBMX1(";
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
                if (entity.SYSL != null)
                {
                    sql = sql + "SYSL,";
                }
                if (entity.DESL != null)
                {
                    sql = sql + "DESL,";
                }
                if (entity.XSSL != null)
                {
                    sql = sql + "XSSL,";
                }
                if (entity.XSE != null)
                {
                    sql = sql + "XSE,";
                }
                if (entity.YNSE != null)
                {
                    sql = sql + "YNSE,";
                }
                // Drops the comma left after the last column name before closing the list.
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + ") values (";
                // Changing a condition here without changing the matching one above would misalign
                // columns and values.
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
                if (entity.SYSL != null)
                {
                    sql = sql + "?,";
                    parameters.Add(new OleDbParameter("SYSL", entity.SYSL));
                }
                if (entity.DESL != null)
                {
                    sql = sql + "?,";
                    parameters.Add(new OleDbParameter("DESL", entity.DESL));
                }
                if (entity.XSSL != null)
                {
                    sql = sql + "?,";
                    parameters.Add(new OleDbParameter("XSSL", entity.XSSL));
                }
                if (entity.XSE != null)
                {
                    sql = sql + "?,";
                    parameters.Add(new OleDbParameter("XSE", entity.XSE));
                }
                if (entity.YNSE != null)
                {
                    sql = sql + "?,";
                    parameters.Add(new OleDbParameter("YNSE", entity.YNSE));
                }
                // Example: ZJ "A1" and SYSL set give "insert into SB_XFS_JYZBMX1(ZJ,SYSL) values
                // (?,?)" once each trailing comma is trimmed.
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

        #region 修改SB_XFS_JYZBMX1表记录
        /// <summary>
        /// Rewrites every column except ZJ on the row whose ZJ matches the entity; a field left
        /// null or empty is written as NULL rather than kept, so callers should load the row,
        /// change it, then pass the whole entity.
        /// </summary>
        public int UpdateSB_XFS_JYZBMX1(SB_XFS_JYZBMX1Entity entity)
        {
            try
            {
                String sql = "update SB_XFS_JYZBMX1 set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Both branches emit the same SET clause so the placeholder count is fixed at nine
                // plus the key; only the bound value differs.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "CZWDBH = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql = sql + "CZWDBH = ?,";
                    // DBNull.Value is what OLE DB needs to store SQL NULL; an empty CZWDBH string
                    // also ends up here.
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
                if (entity.SYSL != null)
                {
                    sql = sql + "SYSL = ?,";
                    parameters.Add(new OleDbParameter("SYSL", entity.SYSL));
                }
                else
                {
                    sql = sql + "SYSL = ?,";
                    parameters.Add(new OleDbParameter("SYSL", DBNull.Value));
                }
                if (entity.DESL != null)
                {
                    sql = sql + "DESL = ?,";
                    parameters.Add(new OleDbParameter("DESL", entity.DESL));
                }
                else
                {
                    sql = sql + "DESL = ?,";
                    parameters.Add(new OleDbParameter("DESL", DBNull.Value));
                }
                if (entity.XSSL != null)
                {
                    sql = sql + "XSSL = ?,";
                    parameters.Add(new OleDbParameter("XSSL", entity.XSSL));
                }
                else
                {
                    sql = sql + "XSSL = ?,";
                    parameters.Add(new OleDbParameter("XSSL", DBNull.Value));
                }
                if (entity.XSE != null)
                {
                    sql = sql + "XSE = ?,";
                    parameters.Add(new OleDbParameter("XSE", entity.XSE));
                }
                else
                {
                    sql = sql + "XSE = ?,";
                    parameters.Add(new OleDbParameter("XSE", DBNull.Value));
                }
                if (entity.YNSE != null)
                {
                    sql = sql + "YNSE = ?,";
                    parameters.Add(new OleDbParameter("YNSE", entity.YNSE));
                }
                else
                {
                    sql = sql + "YNSE = ?,";
                    parameters.Add(new OleDbParameter("YNSE", DBNull.Value));
                }
                
                // Removes the comma after the last assignment so the WHERE clause can follow.
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + " where ZJ = ?";
                // The key parameter is added last because its ? is the last placeholder in the
                // statement.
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

        #region 按GUID来删除SB_XFS_JYZBMX1表记录
        /// <summary>
        /// Deletes the row or rows whose ZJ equals deleteGUID and returns the int from
        /// ExecuteCompilation.
        /// </summary>
        public int DeleteSB_XFS_JYZBMX1(string deleteGUID)
        {
            try
            {
                string sql = "delete from SB_XFS_JYZBMX1 where ZJ = ?";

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
        #region 按CZWDBH来删除SB_XFS_JYZBMX1表记录
        /// <summary>
        /// Removes every row sharing the given CZWDBH value, which can be more than one row, unlike
        /// the key-based delete above.
        /// </summary>
        public int DeleteSB_XFS_JYZBMX1byCZWDBH(string CZWDBH)
        {
            try
            {
                string sql = "delete from SB_XFS_JYZBMX1 where CZWDBH = ?";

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
