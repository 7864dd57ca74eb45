/*
 * Reads and writes rows of the SB_JRQYCWBB_CWBB2005_XJLLB table through the inherited ExecuteQuery
 * and ExecuteCompilation, using a column map filled in the constructor to build
 * SB_JRQYCWBB_CWBB2005_XJLLBEntity objects. Each method builds SQL text with ? placeholders
 * alongside an OleDbParameter list, and the two must stay in the same order. Lookups return null
 * when nothing is found. Screen and insert include only the fields that are set, while update
 * rewrites all non-key columns. Rows are addressed one at a time by ZJ, or as a group by CZWDBH.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data.OleDb;

using Mibeto.KJPT.Entity;
using System.Data;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 金融企业财务报表
    /// 数据层:SB_JRQYCWBB_CWBB2005_XJLLB
    /// </summary>
    public class SB_JRQYCWBB_CWBB2005_XJLLBDAL : BaseDAL
    {
        /// <summary>
        /// Column map passed to each ExecuteQuery call; it is only filled in the constructor and
        /// then read.
        /// </summary>
        private Dictionary<String, String> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Registers the six columns under identical key and value names.
        /// </summary>
        public SB_JRQYCWBB_CWBB2005_XJLLBDAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("JE", "JE");
        }

        /// <summary>
        /// 根据GUID查询SB_JRQYCWBB_CWBB2005_XJLLB
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns>SB_JRQYCWBB_CWBB2005_XJLLB对象</returns>
        public SB_JRQYCWBB_CWBB2005_XJLLBEntity QuerySB_JRQYCWBB_CWBB2005_XJLLBByGUID(String queryGUID)
        {
            try
            {
                // Identifiers are written unquoted here; the only placeholder is bound to
                // queryGUID.
                String sqlText = "select * from SB_JRQYCWBB_CWBB2005_XJLLB where ZJ = ?";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<SB_JRQYCWBB_CWBB2005_XJLLBEntity> list = this.ExecuteQuery<SB_JRQYCWBB_CWBB2005_XJLLBEntity>
                                                    (sqlText, parameters, CommandType.Text, entityMap);
                // Only the first returned row is used if more than one matches; no match returns
                // null.
                if (list.Count > 0)
                {
                    return list[0];
                }
                return null;
            }
            catch (Exception Error)
            {
                throw Error;
            }
        }

        /// <summary>
        /// 查询所有SB_JRQYCWBB_CWBB2005_XJLLB数据
        /// </summary>
        /// <returns>SB_JRQYCWBB_CWBB2005_XJLLB列表</returns>
        public List<SB_JRQYCWBB_CWBB2005_XJLLBEntity> QuerySB_JRQYCWBB_CWBB2005_XJLLBAll()
        {
            try
            {
                String sqlText = "select * from SB_JRQYCWBB_CWBB2005_XJLLB";

                // This statement has no placeholders, so the overload without a parameter list is
                // used.
                List<SB_JRQYCWBB_CWBB2005_XJLLBEntity> list = this.ExecuteQuery<SB_JRQYCWBB_CWBB2005_XJLLBEntity>
                                                    (sqlText, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list; callers must test for null.
                if (list.Count > 0)
                {
                    return list;
                }
                return null;
            }
            catch (Exception Error)
            {
                throw Error;
            }
        }

        /// <summary>
        /// 根据输入项筛选SB_JRQYCWBB_CWBB2005_XJLLB
        /// </summary>
        /// <param name="entity"></param>
        /// <returns>SB_JRQYCWBB_CWBB2005_XJLLB列表</returns>
        public List<SB_JRQYCWBB_CWBB2005_XJLLBEntity> ScreenSB_JRQYCWBB_CWBB2005_XJLLB(SB_JRQYCWBB_CWBB2005_XJLLBEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // "where 1=1" is a neutral first condition, so every filter below can simply
                // append " and …".
                String sqlText = "select * from SB_JRQYCWBB_CWBB2005_XJLLB where 1=1";

                // Each filter adds its condition and its parameter together, which keeps the order
                // of ? and parameters in step; empty or null fields are skipped and match
                // everything.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlText = sqlText + " and ZJ  = ? ";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlText = sqlText + " and CZWDBH  = ? ";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }


                // CZWDXH and JE are only compared with null, so a zero is still used as a filter.
                if (entity.CZWDXH != null)
                {
                    sqlText = sqlText + " and CZWDXH = ?";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    // BBXMBM and BBXMMC use substring matching through '%'||?||'%'; for example,
                    // BBXMBM "12" matches "0123". Wildcard characters in the value are not
                    // escaped.
                    sqlText = sqlText + " and BBXMBM like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }

                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlText = sqlText + " and BBXMMC like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }

                // JE is matched by exact equality, not by range.
                if (entity.JE != null)
                {
                    sqlText = sqlText + " and JE = ?";
                    parameters.Add(new OleDbParameter("JE", entity.JE));
                }

                // The ordering clause goes last because it must follow every WHERE condition;
                // results come back sorted by CZWDXH.
                sqlText = sqlText + " order by CZWDXH";

                List<SB_JRQYCWBB_CWBB2005_XJLLBEntity> list = this.ExecuteQuery<SB_JRQYCWBB_CWBB2005_XJLLBEntity>
                                                        (sqlText, parameters, CommandType.Text, entityMap);
                // When the filters match nothing, the method returns null.
                if (list.Count > 0)
                {
                    return list;
                }
                return null;
            }
            catch (Exception Error)
            {
                throw Error;
            }
        }

        /// <summary>
        /// 插入SB_JRQYCWBB_CWBB2005_XJLLB
        /// </summary>
        /// <param name="entity"></param>
        /// <returns>受影响行数</returns>
        public Int32 InsertSB_JRQYCWBB_CWBB2005_XJLLB(SB_JRQYCWBB_CWBB2005_XJLLBEntity entity)
        {
            try
            {
                // Columns and placeholders are built in two separate passes that use identical
                // tests in identical order; this is what keeps each value in its column.
                string sqlText = "insert into SB_JRQYCWBB_CWBB2005_XJLLB(";

                // A field that is empty or null is left out of both lists, so the table supplies
                // that column's value.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlText += "ZJ,";
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlText += "CZWDBH,";
                }

                if (entity.CZWDXH != null)
                {
                    sqlText += "CZWDXH,";
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlText += "BBXMBM,";
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlText += "BBXMMC,";
                }

                if (entity.JE != null)
                {
                    sqlText += "JE,";
                }

                // Removes the comma after the last included column. Example: with ZJ and JE set,
                // the column part becomes (ZJ,JE) values (.
                sqlText = sqlText.Substring(0, sqlText.Length - 1);
                sqlText += ") values (";

                List<OleDbParameter> parameters = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlText += "?,";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlText += "?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                if (entity.CZWDXH != null)
                {
                    sqlText += "?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlText += "?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlText += "?,";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }

                if (entity.JE != null)
                {
                    sqlText += "?,";
                    parameters.Add(new OleDbParameter("JE", entity.JE));
                }

                // Same trim for the placeholders, giving values (?,?) in that example.
                sqlText = sqlText.Substring(0, sqlText.Length - 1);
                sqlText += ")";

                return ExecuteCompilation(sqlText, parameters, CommandType.Text);
            }
            catch (Exception Error)
            {
                throw Error;
            }
        }

        /// <summary>
        /// 更新SB_JRQYCWBB_CWBB2005_XJLLB
        /// </summary>
        /// <param name="entity"></param>
        /// <returns>受影响行数</returns>
        public Int32 UpdateSB_JRQYCWBB_CWBB2005_XJLLB(SB_JRQYCWBB_CWBB2005_XJLLBEntity entity)
        {
            try
            {
                // Every non-key column is set on each call, and null or empty fields are written
                // as DBNull.Value, so the stored row is replaced by the entity's state. For
                // example, an entity with only ZJ and JE set clears CZWDBH, CZWDXH, BBXMBM and
                // BBXMMC.
                string sqlText = "update SB_JRQYCWBB_CWBB2005_XJLLB set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlText += "CZWDBH = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sqlText += "CZWDBH = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }

                if (entity.CZWDXH != null)
                {
                    sqlText += "CZWDXH = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sqlText += "CZWDXH = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlText += "BBXMBM = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sqlText += "BBXMBM = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlText += "BBXMMC = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sqlText += "BBXMMC = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }

                if (entity.JE != null)
                {
                    sqlText += "JE = ?,";
                    parameters.Add(new OleDbParameter("JE", entity.JE));
                }
                else
                {
                    sqlText += "JE = ?,";
                    parameters.Add(new OleDbParameter("JE", DBNull.Value));
                }

                // Strips the final comma of the set list before the key condition.
                sqlText = sqlText.Substring(0, sqlText.Length - 1);
                sqlText += " where ZJ = ?";
                // The key parameter is added last to fill the final ? in the where clause; ZJ is
                // not in the set list, so it is never changed by this method.
                parameters.Add(new OleDbParameter("ZJ", entity.ZJ));

                return ExecuteCompilation(sqlText, parameters, CommandType.Text);
            }
            catch (Exception Error)
            {
                throw Error;
            }
        }

        /// <summary>
        /// 根据GUID删除SB_JRQYCWBB_CWBB2005_XJLLB
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns>受影响行数</returns>
        public Int32 DeleteSB_JRQYCWBB_CWBB2005_XJLLB(String deleteGUID)
        {
            try
            {
                // Deletes the row with the given ZJ; 0 is returned when nothing matches.
                string sqlText = "delete from SB_JRQYCWBB_CWBB2005_XJLLB where ZJ = ?";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return ExecuteCompilation(sqlText, parameters, CommandType.Text);
            }
            catch (Exception Error)
            {
                throw Error;
            }
        }


        /// <summary>
        /// 根据CZWDBH删除SB_JRQYCWBB_CWBB2005_XJLLB
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns>受影响行数</returns>
        public Int32 DeleteSB_JRQYCWBB_CWBB2005_XJLLBByCZWDBH(String CZWDBH)
        {
            try
            {
                // Deletes all rows sharing this CZWDBH, so the affected count may be greater than
                // one or zero.
                string sqlText = "delete from SB_JRQYCWBB_CWBB2005_XJLLB where CZWDBH = ?";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("CZWDBH", CZWDBH));

                return ExecuteCompilation(sqlText, parameters, CommandType.Text);
            }
            catch (Exception Error)
            {
                throw Error;
            }
        }
    }
}
