/*
 * Reads and writes rows of table SB_JRQYCWBB_YHL_XJLLB through an OLE DB base class: fetch by the
 * key column ZJ, list all, filter, insert, update, and delete by ZJ or by CZWDBH. Each statement
 * is built as SQL text with positional ? placeholders plus an OleDbParameter list in the same
 * order, then passed to the inherited ExecuteQuery or ExecuteCompilation. The column map filled in
 * the constructor goes with every read. A string field counts as absent when null or empty and any
 * other field when null: inserts and filters skip absent fields, while updates write them as
 * database nulls. List reads return null, not an empty list, when no row matches.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// Each method wraps its work in a catch that rethrows the same exception, so callers see
    /// database errors from the base class unchanged.
    /// </summary>
    public class SB_JRQYCWBB_YHL_XJLLBDAL : BaseDAL
    {
        /// <summary>
        /// Column-to-property map handed to ExecuteQuery on every read; here each of the eleven
        /// columns maps to a property of the same name, so a new column needs an entry here as well
        /// as in the entity.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        public SB_JRQYCWBB_YHL_XJLLBDAL()
        {
            // Keys must be unique, since Dictionary.Add throws on a duplicate and the constructor
            // would then fail.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BQJE", "BQJE");
            entityMap.Add("SNJE", "SNJE");
            entityMap.Add("BBXMBM1", "BBXMBM1");
            entityMap.Add("BBXMMC1", "BBXMMC1");
            entityMap.Add("BQJE1", "BQJE1");
            entityMap.Add("SNJE1", "SNJE1");
        }

        /// <summary>
        /// Returns the first row whose ZJ equals queryGUID, or null when there is none; if several
        /// rows shared a ZJ value only the first one returned would be seen.
        /// </summary>
        public SB_JRQYCWBB_YHL_XJLLBEntity QuerySB_JRQYCWBB_YHL_XJLLBByGUID(string queryGUID)
        {
            try
            {                     
                 string strSql = @"select * from ""SB_JRQYCWBB_YHL_XJLLB"" where ""ZJ"" = ?";
                 List<OleDbParameter> paras = new List<OleDbParameter>();
                 // OLE DB binds ? placeholders by position, not by name, so the parameter name
                 // here has no effect on matching.
                 paras.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_JRQYCWBB_YHL_XJLLBEntity> list = ExecuteQuery<SB_JRQYCWBB_YHL_XJLLBEntity>(strSql, paras, CommandType.Text, entityMap);
                if(list.Count > 0)
                {
                    return list[0];
                }
                return null;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads the whole table with no parameters and no ordering clause.
        /// </summary>
        public List<SB_JRQYCWBB_YHL_XJLLBEntity> QuerySB_JRQYCWBB_YHL_XJLLBAll()
        {
            try
            {
                 string strSql = @"select * from ""SB_JRQYCWBB_YHL_XJLLB""";
                List<SB_JRQYCWBB_YHL_XJLLBEntity> list = ExecuteQuery<SB_JRQYCWBB_YHL_XJLLBEntity>(strSql, CommandType.Text, entityMap);
                // An empty result becomes null, so callers must check for null before iterating or
                // reading Count.
                if(list.Count > 0)
                {
                    return list;
                }
                return null;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds a filter from every field that is set on entity, joins the conditions with AND,
        /// and returns the matches sorted by CZWDXH, or null when nothing matches. An entity with
        /// no fields set returns the whole table.
        /// </summary>
        public List<SB_JRQYCWBB_YHL_XJLLBEntity> ScreenSB_JRQYCWBB_YHL_XJLLB(SB_JRQYCWBB_YHL_XJLLBEntity entity)
        {
            try
            {
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // The constant 1=1 lets every later condition start with " and " whether or not an
                // earlier one was added.
                string strSql = @"select * from ""SB_JRQYCWBB_YHL_XJLLB"" where 1=1";
                // Each condition appends its placeholder and its parameter in the same step, which
                // keeps the parameter list in the same order as the ? marks, as positional binding
                // requires.
                if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and \"ZJ\" = ?";
                    paras.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and \"CZWDBH\"  = ?";
                    paras.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // Non-string fields are tested only for null, so a value of zero is still used as
                // a filter.
                if(entity.CZWDXH != null)
                {
                    strSql += " and \"CZWDXH\" = ?";
                    paras.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if(!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The code fields use a contains match built with the || concatenation
                    // operator; for example BBXMBM "101" also matches a stored "A1010", while
                    // amounts and CZWDXH must match exactly.
                    strSql += " and \"BBXMBM\" like '%'||?||'%'";
                    paras.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += " and \"BBXMMC\" like '%'||?||'%'";
                    paras.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if(entity.BQJE != null)
                {
                    strSql += " and \"BQJE\" = ?";
                    paras.Add(new OleDbParameter("BQJE", entity.BQJE));
                }
                if(entity.SNJE != null)
                {
                    strSql += " and \"SNJE\" = ?";
                    paras.Add(new OleDbParameter("SNJE", entity.SNJE));
                }
                if(!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    strSql += " and \"BBXMBM1\" like '%'||?||'%'";
                    paras.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    strSql += " and \"BBXMMC1\" like '%'||?||'%'";
                    paras.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }
                if(entity.BQJE1 != null)
                {
                    strSql += " and \"BQJE1\" = ?";
                    paras.Add(new OleDbParameter("BQJE1", entity.BQJE1));
                }
                if(entity.SNJE1 != null)
                {
                    strSql += " and \"SNJE1\" = ?";
                    paras.Add(new OleDbParameter("SNJE1", entity.SNJE1));
                }
                // The sort is applied after all filters, so results always come back in CZWDXH
                // order.
                strSql += " order by CZWDXH";
                List<SB_JRQYCWBB_YHL_XJLLBEntity> list = ExecuteQuery<SB_JRQYCWBB_YHL_XJLLBEntity>(strSql, paras, CommandType.Text, entityMap);
                // As in the other list reads, no match yields null rather than an empty list.
                if(list.Count > 0)
                {
                    return list;
                }
                return null;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inserts one row with only the fields that are set, letting the database supply whatever
        /// it gives omitted columns, and returns the int from ExecuteCompilation.
        /// </summary>
        public int InsertSB_JRQYCWBB_YHL_XJLLB(SB_JRQYCWBB_YHL_XJLLBEntity entity)
        {
            try
            {
                // The column list and the value list are built in two passes using the same tests
                // in the same order, so the k-th column name pairs with the k-th ? and the k-th
                // parameter; changing one pass without the other shifts values into the wrong
                // columns.
                string strSql = @"insert into ""SB_JRQYCWBB_YHL_XJLLB""(";
                if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += @"""ZJ"",";
                }
                if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += @"""CZWDBH"",";
                }
                if(entity.CZWDXH != null)
                {
                    strSql += @"""CZWDXH"",";
                }
                if(!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += @"""BBXMBM"",";
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += @"""BBXMMC"",";
                }
                if(entity.BQJE != null)
                {
                    strSql += @"""BQJE"",";
                }
                if(entity.SNJE != null)
                {
                    strSql += @"""SNJE"",";
                }
                if(!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    strSql += @"""BBXMBM1"",";
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    strSql += @"""BBXMMC1"",";
                }
                if(entity.BQJE1 != null)
                {
                    strSql += @"""BQJE1"",";
                }
                if(entity.SNJE1 != null)
                {
                    strSql += @"""SNJE1"",";
                }
                // Drops the trailing comma left by the last column added; for example with only ZJ
                // and BQJE set the text so far ends in "ZJ","BQJE", before the closing
                // parenthesis.
                strSql = strSql.Substring(0,strSql.Length - 1);
                strSql += ") values (";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // Uses the same null-or-empty tests as the column pass above, so both passes pick
                // the same set of fields.
                if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if(entity.CZWDXH != null)
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if(!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if(entity.BQJE != null)
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("BQJE", entity.BQJE));
                }
                if(entity.SNJE != null)
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("SNJE", entity.SNJE));
                }
                if(!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }
                if(entity.BQJE1 != null)
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("BQJE1", entity.BQJE1));
                }
                if(entity.SNJE1 != null)
                {
                    strSql += "?,";
                    paras.Add(new OleDbParameter("SNJE1", entity.SNJE1));
                }
                // Removes the trailing comma after the last ?, so the ZJ and BQJE example above
                // ends as values (?,?).
                strSql = strSql.Substring(0,strSql.Length - 1);
                strSql += ")";
                // The parameter list holds exactly one entry per ? in the finished statement, in
                // statement order.
                return ExecuteCompilation(strSql, paras, CommandType.Text);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Overwrites every non-key column of the row whose ZJ equals entity.ZJ; there is no
        /// partial update, so callers must load the full row first or unset fields will be cleared.
        /// </summary>
        public int UpdateSB_JRQYCWBB_YHL_XJLLB(SB_JRQYCWBB_YHL_XJLLBEntity entity)
        {
            try
            {
                string strSql = @"update ""SB_JRQYCWBB_YHL_XJLLB"" set ";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // Each field is always written: a set value is bound as-is and an unset one,
                // including an empty string, is bound as DBNull.Value, which stores NULL.
                if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += @"""CZWDBH"" = ?,";
                    paras.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql += @"""CZWDBH"" = ?,";
                    paras.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                // A null non-string field clears the column, while zero is written as zero.
                if(entity.CZWDXH != null)
                {
                    strSql += @"""CZWDXH"" = ?,";
                    paras.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSql += @"""CZWDXH"" = ?,";
                    paras.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += @"""BBXMBM"" = ?,";
                    paras.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    strSql += @"""BBXMBM"" = ?,";
                    paras.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += @"""BBXMMC"" = ?,";
                    paras.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    strSql += @"""BBXMMC"" = ?,";
                    paras.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
                if(entity.BQJE != null)
                {
                    strSql += @"""BQJE"" = ?,";
                    paras.Add(new OleDbParameter("BQJE", entity.BQJE));
                }
                else
                {
                    strSql += @"""BQJE"" = ?,";
                    paras.Add(new OleDbParameter("BQJE", DBNull.Value));
                }
                if(entity.SNJE != null)
                {
                    strSql += @"""SNJE"" = ?,";
                    paras.Add(new OleDbParameter("SNJE", entity.SNJE));
                }
                else
                {
                    strSql += @"""SNJE"" = ?,";
                    paras.Add(new OleDbParameter("SNJE", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    strSql += @"""BBXMBM1"" = ?,";
                    paras.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
                }
                else
                {
                    strSql += @"""BBXMBM1"" = ?,";
                    paras.Add(new OleDbParameter("BBXMBM1", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    strSql += @"""BBXMMC1"" = ?,";
                    paras.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }
                else
                {
                    strSql += @"""BBXMMC1"" = ?,";
                    paras.Add(new OleDbParameter("BBXMMC1", DBNull.Value));
                }
                if(entity.BQJE1 != null)
                {
                    strSql += @"""BQJE1"" = ?,";
                    paras.Add(new OleDbParameter("BQJE1", entity.BQJE1));
                }
                else
                {
                    strSql += @"""BQJE1"" = ?,";
                    paras.Add(new OleDbParameter("BQJE1", DBNull.Value));
                }
                if(entity.SNJE1 != null)
                {
                    strSql += @"""SNJE1"" = ?,";
                    paras.Add(new OleDbParameter("SNJE1", entity.SNJE1));
                }
                else
                {
                    strSql += @"""SNJE1"" = ?,";
                    paras.Add(new OleDbParameter("SNJE1", DBNull.Value));
                }
                // Strips the comma after the last assignment so the WHERE clause can follow
                // directly.
                strSql = strSql.Substring(0,strSql.Length - 1);
                strSql += @" where ""ZJ"" = ?";
                // The key parameter is added last because its ? is the last placeholder in the
                // statement; its name is not used for binding.
                paras.Add(new OleDbParameter(@"""ZJ""", entity.ZJ));
                return ExecuteCompilation(strSql, paras, CommandType.Text);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the row or rows whose ZJ equals deleteGUID and returns the int from
        /// ExecuteCompilation.
        /// </summary>
        public int DeleteSB_JRQYCWBB_YHL_XJLLB(string deleteGUID)
        {
            try
            {
                string strSql = @"delete from ""SB_JRQYCWBB_YHL_XJLLB"" where ""ZJ"" = ?";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(strSql, paras, CommandType.Text);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除记录
        /// </summary>
        public int DeleteSB_JRQYCWBB_YHL_XJLLBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row sharing the given CZWDBH value in a single statement, so it
                // can delete many rows at once, unlike the delete by ZJ above.
                string strSql = "delete from SB_JRQYCWBB_YHL_XJLLB where CZWDBH = ?";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("CZWDBH", CZWDBH));
                // The single positional parameter supplies the value for the one ? in the
                // statement.
                return ExecuteCompilation(strSql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
