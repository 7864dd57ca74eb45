/*
 * Reads and writes rows of the SB_XFS_JLFB3 table over OleDb. Each method builds SQL text from an
 * SB_XFS_JLFB3Entity or a key value and passes it, with a list of OleDbParameter values, to the
 * inherited ExecuteQuery or ExecuteCompilation helpers. Reads also pass entityMap, which the
 * constructor fills once per instance. Every statement uses positional ? markers, so parameters
 * must be added in exactly the order their markers appear in the text. Read methods return null
 * instead of an empty list; Screen and Insert use only the fields that are set, while Update
 * writes every column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_XFS_JLFB3数据访问层
    /// </summary>
    public class SB_XFS_JLFB3DAL : BaseDAL
    {
        //定义SB_XFS_JLFB3实体映射字典
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_XFS_JLFB3DAL()
        {
            // Each of the twelve table columns is mapped to a key and value of the same text, and
            // every read passes entityMap to ExecuteQuery. A column added to the table therefore
            // needs an entry here as well as matching branches in the Screen, Insert and Update
            // builders.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("LSBJ", "LSBJ");
            entityMap.Add("SLBJ", "SLBJ");
            entityMap.Add("PJ220", "PJ220");
            entityMap.Add("PJ250", "PJ250");
            entityMap.Add("HJ", "HJ");
            entityMap.Add("QTJ", "QTJ");
            entityMap.Add("JJ", "JJ");
        }
        
        /// <summary>
        /// 查询SB_XFS_JLFB3实体
        /// </summary>
        public SB_XFS_JLFB3Entity QuerySB_XFS_JLFB3ByGUID(String queryGUID)
        {
            try
            {
                // The single ? is bound by position, not by name, because OleDb text commands
                // match parameters in the order they are added; the name QueryGUID given to the
                // parameter plays no part in that matching.
                string sql = "select * from SB_XFS_JLFB3 where ZJ = ?";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<SB_XFS_JLFB3Entity> result = this.ExecuteQuery<SB_XFS_JLFB3Entity>(sql, parameters, CommandType.Text, entityMap);

                // If several rows share the same ZJ, only the first one returned is kept. With no
                // match the caller gets null rather than an exception, so every caller must check
                // for null.
                if (result.Count > 0)
                {
                    return result[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one raised inside ExecuteQuery, reaches the caller;
                // nothing is logged or swallowed here, and the other methods follow the same
                // pattern.
                throw ex;
            }
        }

        /// <summary>
        /// 查询SB_XFS_JLFB3实体的所有记录
        /// </summary>
        public List<SB_XFS_JLFB3Entity> QuerySB_XFS_JLFB3All()
        {
            try
            {
                string sql = "select * from SB_XFS_JLFB3";
                List<SB_XFS_JLFB3Entity> result = this.ExecuteQuery<SB_XFS_JLFB3Entity>(sql, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so a caller that loops over the
                // result must test for null first.
                if (result.Count > 0)
                {
                    return result;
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
        /// 根据实体进行查询
        /// </summary>
        public List<SB_XFS_JLFB3Entity> ScreenSB_XFS_JLFB3(SB_XFS_JLFB3Entity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The constant 1=1 lets every optional filter below start with " and" without
                // tracking whether it is the first condition. With an entity that sets no field,
                // the query returns the whole table ordered by CZWDXH.
                string sql = "select * from SB_XFS_JLFB3 where 1=1";

                // String fields are skipped when null or empty, so an empty string means no filter
                // on that column. A null entity throws NullReferenceException here, and the catch
                // passes it on.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql +=  " and ZJ = ?";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql +=  " and CZWDBH = ?";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // CZWDXH, and every field from LSBJ onward, is skipped only when null; any other
                // value becomes an equality filter. Each filter appends its ? and its parameter
                // together, which keeps marker order and parameter order the same.
                if (entity.CZWDXH != null)
                {
                    sql +=  " and CZWDXH = ?";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The pattern is assembled inside the SQL with the || concatenation operator,
                    // so the bound value matches anywhere in BBXMBM. For example, "12" matches
                    // "A123". A '%' or '_' inside the value acts as a LIKE wildcard.
                    sql +=  " and BBXMBM like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    // Substring match built the same way as for BBXMBM.
                    sql +=  " and BBXMMC like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (entity.LSBJ != null)
                {
                    sql +=  " and LSBJ = ?";
                    parameters.Add(new OleDbParameter("LSBJ", entity.LSBJ));
                }
                if (entity.SLBJ != null)
                {
                    sql +=  " and SLBJ = ?";
                    parameters.Add(new OleDbParameter("SLBJ", entity.SLBJ));
                }
                if (entity.PJ220 != null)
                {
                    sql +=  " and PJ220 = ?";
                    parameters.Add(new OleDbParameter("PJ220", entity.PJ220));
                }
                if (entity.PJ250 != null)
                {
                    sql +=  " and PJ250 = ?";
                    parameters.Add(new OleDbParameter("PJ250", entity.PJ250));
                }
                if (entity.HJ != null)
                {
                    sql +=  " and HJ = ?";
                    parameters.Add(new OleDbParameter("HJ", entity.HJ));
                }
                if (entity.QTJ != null)
                {
                    sql +=  " and QTJ = ?";
                    parameters.Add(new OleDbParameter("QTJ", entity.QTJ));
                }
                if (entity.JJ != null)
                {
                    sql +=  " and JJ = ?";
                    parameters.Add(new OleDbParameter("JJ", entity.JJ));
                }
                // The ordering is appended after all filters, so results follow CZWDXH whatever
                // combination of conditions was applied.
                sql += " order by CZWDXH";

                List<SB_XFS_JLFB3Entity> result = this.ExecuteQuery<SB_XFS_JLFB3Entity>(sql, parameters, CommandType.Text, entityMap);
                // No matching rows gives null, as in the other read methods.
                if (result.Count > 0)
                {
                    return result;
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
        /// 新增实体记录
        /// </summary>
        public Int32 InsertSB_XFS_JLFB3(SB_XFS_JLFB3Entity entity)
        {
            try
            {
                // The column list and the values list are built by two passes with identical
                // conditions in identical order. That makes the i-th column line up with the i-th
                // ? and the i-th parameter; changing one pass without the other shifts values into
                // the wrong columns. Fields that are not set are left out of the statement, so the
                // table's own default applies to those columns.
                string sql = "insert into SB_XFS_JLFB3(";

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
                if (entity.LSBJ != null)
                {
                    sql += "LSBJ,";
                }
                if (entity.SLBJ != null)
                {
                    sql += "SLBJ,";
                }
                if (entity.PJ220 != null)
                {
                    sql += "PJ220,";
                }
                if (entity.PJ250 != null)
                {
                    sql += "PJ250,";
                }
                if (entity.HJ != null)
                {
                    sql += "HJ,";
                }
                if (entity.QTJ != null)
                {
                    sql += "QTJ,";
                }
                if (entity.JJ != null)
                {
                    sql += "JJ,";
                }
                // Drops the trailing comma left by the last column added. For example, with only
                // ZJ and HJ set, the text becomes "insert into SB_XFS_JLFB3(ZJ,HJ" before ")
                // values (" is appended.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql +=  "?,";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql +=  "?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql +=  "?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql +=  "?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql +=  "?,";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (entity.LSBJ != null)
                {
                    sql +=  "?,";
                    parameters.Add(new OleDbParameter("LSBJ", entity.LSBJ));
                }
                if (entity.SLBJ != null)
                {
                    sql +=  "?,";
                    parameters.Add(new OleDbParameter("SLBJ", entity.SLBJ));
                }
                if (entity.PJ220 != null)
                {
                    sql +=  "?,";
                    parameters.Add(new OleDbParameter("PJ220", entity.PJ220));
                }
                if (entity.PJ250 != null)
                {
                    sql +=  "?,";
                    parameters.Add(new OleDbParameter("PJ250", entity.PJ250));
                }
                if (entity.HJ != null)
                {
                    sql +=  "?,";
                    parameters.Add(new OleDbParameter("HJ", entity.HJ));
                }
                if (entity.QTJ != null)
                {
                    sql +=  "?,";
                    parameters.Add(new OleDbParameter("QTJ", entity.QTJ));
                }
                if (entity.JJ != null)
                {
                    sql +=  "?,";
                    parameters.Add(new OleDbParameter("JJ", entity.JJ));
                }
                // Applies the same trim to the placeholders. The example above ends as "insert
                // into SB_XFS_JLFB3(ZJ,HJ) values (?,?)", with parameters ZJ then HJ.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                return this.ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新实体记录
        /// </summary>
        public Int32 UpdateSB_XFS_JLFB3(SB_XFS_JLFB3Entity entity)
        {
            try
            {
                // Unlike Insert, every column except ZJ is always written, and a null or empty
                // field is sent as DBNull. An update from a partly filled entity therefore sets
                // the columns it leaves unset to NULL, including string columns that hold an empty
                // string. Load the full row before changing it.
                string sql = "update SB_XFS_JLFB3 set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql +=  "CZWDBH = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql +=  "CZWDBH = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", System.DBNull.Value));
                }

                if (entity.CZWDXH != null)
                {
                    sql +=  "CZWDXH = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql +=  "CZWDXH = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql +=  "BBXMBM = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql +=  "BBXMBM = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql +=  "BBXMMC = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql +=  "BBXMMC = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", System.DBNull.Value));
                }

                if (entity.LSBJ != null)
                {
                    sql +=  "LSBJ = ?,";
                    parameters.Add(new OleDbParameter("LSBJ", entity.LSBJ));
                }
                else
                {
                    sql +=  "LSBJ = ?,";
                    parameters.Add(new OleDbParameter("LSBJ", System.DBNull.Value));
                }

                if (entity.SLBJ != null)
                {
                    sql +=  "SLBJ = ?,";
                    parameters.Add(new OleDbParameter("SLBJ", entity.SLBJ));
                }
                else
                {
                    sql +=  "SLBJ = ?,";
                    parameters.Add(new OleDbParameter("SLBJ", System.DBNull.Value));
                }

                if (entity.PJ220 != null)
                {
                    sql +=  "PJ220 = ?,";
                    parameters.Add(new OleDbParameter("PJ220", entity.PJ220));
                }
                else
                {
                    sql +=  "PJ220 = ?,";
                    parameters.Add(new OleDbParameter("PJ220", System.DBNull.Value));
                }

                if (entity.PJ250 != null)
                {
                    sql +=  "PJ250 = ?,";
                    parameters.Add(new OleDbParameter("PJ250", entity.PJ250));
                }
                else
                {
                    sql +=  "PJ250 = ?,";
                    parameters.Add(new OleDbParameter("PJ250", System.DBNull.Value));
                }

                if (entity.HJ != null)
                {
                    sql +=  "HJ = ?,";
                    parameters.Add(new OleDbParameter("HJ", entity.HJ));
                }
                else
                {
                    sql +=  "HJ = ?,";
                    parameters.Add(new OleDbParameter("HJ", System.DBNull.Value));
                }

                if (entity.QTJ != null)
                {
                    sql +=  "QTJ = ?,";
                    parameters.Add(new OleDbParameter("QTJ", entity.QTJ));
                }
                else
                {
                    sql +=  "QTJ = ?,";
                    parameters.Add(new OleDbParameter("QTJ", System.DBNull.Value));
                }

                if (entity.JJ != null)
                {
                    sql +=  "JJ = ?,";
                    parameters.Add(new OleDbParameter("JJ", entity.JJ));
                }
                else
                {
                    sql +=  "JJ = ?,";
                    parameters.Add(new OleDbParameter("JJ", System.DBNull.Value));
                }
                // Removes the comma after the JJ assignment. All eleven assignments are always
                // added, so there is always a comma to remove.
                sql = sql.Substring(0, sql.Length - 1);

                sql += " where ZJ = ?";
                // ZJ is added last because its ? is the last marker in the text. A ZJ that matches
                // no row leaves the table unchanged.
                parameters.Add(new OleDbParameter("ZJ", entity.ZJ));

                
                return this.ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除实体记录
        /// </summary>
        public Int32 DeleteSB_XFS_JLFB3(String deleteGUID)
        {
            try
            {
                // Removes the row or rows whose ZJ equals deleteGUID. As elsewhere, the parameter
                // name DeleteGUID has no effect on binding.
                string sql = "delete from SB_XFS_JLFB3 where ZJ = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return this.ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
         /// <summary>
        /// 删除实体记录
        /// </summary>
        public Int32 DeleteSB_XFS_JLFB3ByCZWDBH(string  CZWDBH)
        {
            try
            {
                // Unlike DeleteSB_XFS_JLFB3, this removes every row sharing the given CZWDBH,
                // which can be many rows in one statement.
                string sql = "delete from SB_XFS_JLFB3 where CZWDBH = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("CZWDBH", CZWDBH));

                return this.ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
