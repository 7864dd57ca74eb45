/*
 * Reads and writes rows of the SB_JRQYCWBB_BXL_SYZQYBDB table: fetch by the ZJ key, fetch all,
 * filter by whichever properties are set, insert, overwrite by ZJ, and delete by ZJ or by CZWDBH.
 * Each method builds SQL text with positional ? placeholders and a parallel list of OleDbParameter
 * objects, then passes both to ExecuteQuery or ExecuteCompilation inherited from BaseDAL. The
 * entityMap filled in the constructor is shared by all three read methods and handed to
 * ExecuteQuery with the SQL. Reads return null rather than an empty list when nothing matches.
 * Insert and filter include only the columns whose property is set, while update writes every
 * non-key column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 报表业主权益变动
    /// </summary>
    public class SB_JRQYCWBB_BXL_SYZQYBDBDAL : BaseDAL
    {
        /// <summary>
        /// Column-to-property map passed to every ExecuteQuery call in this class, but never to
        /// ExecuteCompilation. It holds 23 entries, and each key is identical to its value. Each
        /// DAL instance builds its own copy in the constructor. A new column must be added here as
        /// well as to the SQL-building methods below, or the read methods are not given it.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
          
        /// <summary>
        /// Fills entityMap once per instance. Dictionary.Add throws on a duplicate key, so listing
        /// a column twice makes construction itself fail rather than silently overwriting the
        /// entry.
        /// </summary>
        public SB_JRQYCWBB_BXL_SYZQYBDBDAL()
        {
            // These five are the string and sequence columns: ZJ is the key used by the lookup,
            // update and delete methods, CZWDBH is the second delete key, and CZWDXH is the sort
            // column of the filter query.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");

            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
              
            // The nine amount columns with the _BNJE suffix. The same nine prefixes repeat below
            // with the _SNJE suffix, and every SQL-building method handles them in this same
            // order.
            entityMap.Add("SSZB_BNJE", "SSZB_BNJE");          
            entityMap.Add("ZBGJ_BNJE", "ZBGJ_BNJE");           
            entityMap.Add("JKCG_BNJE", "JKCG_BNJE");            
            entityMap.Add("YYGJ_BNJE", "YYGJ_BNJE");            
            entityMap.Add("YBFXZB_BNJE", "YBFXZB_BNJE");           
            entityMap.Add("WFPLR_BNJE", "WFPLR_BNJE");    
            entityMap.Add("QT_BNJE", "QT_BNJE");
            entityMap.Add("SSGDQY_BNJE", "SSGDQY_BNJE");            
            entityMap.Add("SSZQYHJ_BNJE", "SSZQYHJ_BNJE");
               
            // The _SNJE group mirrors the _BNJE group above prefix for prefix, giving 18 amount
            // columns in total.
            entityMap.Add("SSZB_SNJE", "SSZB_SNJE");          
            entityMap.Add("ZBGJ_SNJE", "ZBGJ_SNJE");           
            entityMap.Add("JKCG_SNJE", "JKCG_SNJE");            
            entityMap.Add("YYGJ_SNJE", "YYGJ_SNJE");            
            entityMap.Add("YBFXZB_SNJE", "YBFXZB_SNJE");           
            entityMap.Add("WFPLR_SNJE", "WFPLR_SNJE");    
            entityMap.Add("QT_SNJE", "QT_SNJE");
            entityMap.Add("SSGDQY_SNJE", "SSGDQY_SNJE");            
            entityMap.Add("SSZQYHJ_SNJE", "SSZQYHJ_SNJE");
               
        }

        /// <summary>
        /// 根据GUID查询业主权益变动业务实体
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_JRQYCWBB_BXL_SYZQYBDBEntity QuerySB_JRQYCWBB_BXL_SYZQYBDBByGUID(string queryGUID)
        {
            try
            {
                // OLE DB binds ? placeholders by position, not by name, so the parameter name
                // "QueryGUID" is only a label. What matters is that exactly one parameter is
                // supplied for the single placeholder.
                string sqlStr = "select * from \"SB_JRQYCWBB_BXL_SYZQYBDB\" where \"ZJ\" = ?";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<SB_JRQYCWBB_BXL_SYZQYBDBEntity> QueryResult = this.ExecuteQuery<SB_JRQYCWBB_BXL_SYZQYBDBEntity>(sqlStr, paras, CommandType.Text, entityMap);
                // If several rows share the same ZJ, only the first row returned by the query is
                // used, and the rest are ignored.
                if (QueryResult.Count > 0)
                {
                    return QueryResult[0];
                }
                // No matching row gives null, not an exception, so callers must check the result
                // before reading its properties.
                return null;
            }
            catch (Exception ex)
            {
                // Any exception from building or running the statement propagates to the caller;
                // nothing is logged or swallowed here.
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有业主权益变动业务实体
        /// </summary>
        /// <returns></returns>
        public List<SB_JRQYCWBB_BXL_SYZQYBDBEntity> QuerySB_JRQYCWBB_BXL_SYZQYBDBAll()
        {
            try
            {
                // There is no WHERE clause and no ORDER BY, so every row comes back in whatever
                // order the database returns them.
                string sqlStr = "select * from \"SB_JRQYCWBB_BXL_SYZQYBDB\"";
                List<SB_JRQYCWBB_BXL_SYZQYBDBEntity> QueryResult = this.ExecuteQuery<SB_JRQYCWBB_BXL_SYZQYBDBEntity>(sqlStr, CommandType.Text, entityMap);
                if (QueryResult.Count > 0)
                {
                    return QueryResult;
                }
                // An empty table yields null instead of an empty list, the same convention as the
                // other read methods. Callers that iterate the result must test for null first.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据属性筛选业务实体
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_BXL_SYZQYBDBEntity> ScreenSB_JRQYCWBB_BXL_SYZQYBDB(SB_JRQYCWBB_BXL_SYZQYBDBEntity entity)
        {
            try
            {
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // Starting the clause with "1=1" lets every optional condition below begin with "
                // and" unconditionally. With no property set, the query becomes "select * from ...
                // where 1=1 order by CZWDXH" and returns every row. A null entity throws on the
                // first property read below, and that exception propagates.
                string sqlStr = "select * from \"SB_JRQYCWBB_BXL_SYZQYBDB\" where 1=1";
                // String properties use IsNullOrEmpty, so both null and "" mean "no filter". It is
                // therefore impossible to search for rows whose string column equals the empty
                // string.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sqlStr += " and \"ZJ\" = ?";
                    paras.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlStr += " and \"CZWDBH\"  = ?";
                    paras.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                // Non-string properties are tested only against null. A value of 0 is a real
                // filter that matches rows holding 0, not a request to skip the filter.
                if (entity.CZWDXH != null)
                {
                    sqlStr += " and \"CZWDXH\" = ?";
                    paras.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
               
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    // "||" is SQL string concatenation, so the bound value is wrapped in %
                    // wildcards and matches anywhere in the column. For example, BBXMBM = "12"
                    // matches "12", "A12" and "1234". Any % or _ characters in the value also act
                    // as wildcards.
                    sqlStr += " and \"BBXMBM\" like '%'||?||'%'";
                    paras.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }

                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlStr += " and \"BBXMMC\" like '%'||?||'%'";
                    paras.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }

                // Every amount filter is an exact equality test, combined with AND. Setting
                // SSZB_BNJE = 5 and ZBGJ_BNJE = 0 appends " and \"SSZB_BNJE\" = ? and
                // \"ZBGJ_BNJE\" = ?" and adds the parameters [5, 0] in that order.
                if (entity.SSZB_BNJE != null)
                {
                    sqlStr += " and \"SSZB_BNJE\" = ?";
                    paras.Add(new OleDbParameter("SSZB_BNJE", entity.SSZB_BNJE));
                }
                if (entity.ZBGJ_BNJE != null)
                {
                    sqlStr += " and \"ZBGJ_BNJE\" = ?";
                    paras.Add(new OleDbParameter("ZBGJ_BNJE", entity.ZBGJ_BNJE));
                }
                if (entity.JKCG_BNJE != null)
                {
                    sqlStr += " and \"JKCG_BNJE\" = ?";
                    paras.Add(new OleDbParameter("JKCG_BNJE", entity.JKCG_BNJE));
                }
                if (entity.YYGJ_BNJE != null)
                {
                    sqlStr += " and \"YYGJ_BNJE\" = ?";
                    paras.Add(new OleDbParameter("YYGJ_BNJE", entity.YYGJ_BNJE));
                }
                if (entity.YBFXZB_BNJE != null)
                {
                    sqlStr += " and \"YBFXZB_BNJE\" = ?";
                    paras.Add(new OleDbParameter("YBFXZB_BNJE", entity.YBFXZB_BNJE));
                }
                if (entity.WFPLR_BNJE != null)
                {
                    sqlStr += " and \"WFPLR_BNJE\" = ?";
                    paras.Add(new OleDbParameter("WFPLR_BNJE", entity.WFPLR_BNJE));
                }
                if (entity.QT_BNJE != null)
                {
                    sqlStr += " and \"QT_BNJE\" = ?";
                    paras.Add(new OleDbParameter("QT_BNJE", entity.QT_BNJE));
                }
                if (entity.SSGDQY_BNJE != null)
                {
                    sqlStr += " and \"SSGDQY_BNJE\" = ?";
                    paras.Add(new OleDbParameter("SSGDQY_BNJE", entity.SSGDQY_BNJE));
                }
                if (entity.SSZQYHJ_BNJE != null)
                {
                    sqlStr += " and \"SSZQYHJ_BNJE\" = ?";
                    paras.Add(new OleDbParameter("SSZQYHJ_BNJE", entity.SSZQYHJ_BNJE));
                }
               
                // Each condition appends its placeholder and its parameter in the same block. This
                // keeps the nth ? and the nth OleDbParameter together, which positional binding
                // depends on.
                if (entity.SSZB_SNJE != null)
                {
                    sqlStr += " and \"SSZB_SNJE\" = ?";
                    paras.Add(new OleDbParameter("SSZB_SNJE", entity.SSZB_SNJE));
                }
                if (entity.ZBGJ_SNJE != null)
                {
                    sqlStr += " and \"ZBGJ_SNJE\" = ?";
                    paras.Add(new OleDbParameter("ZBGJ_SNJE", entity.ZBGJ_SNJE));
                }
                if (entity.JKCG_SNJE != null)
                {
                    sqlStr += " and \"JKCG_SNJE\" = ?";
                    paras.Add(new OleDbParameter("JKCG_SNJE", entity.JKCG_SNJE));
                }
                if (entity.YYGJ_SNJE != null)
                {
                    sqlStr += " and \"YYGJ_SNJE\" = ?";
                    paras.Add(new OleDbParameter("YYGJ_SNJE", entity.YYGJ_SNJE));
                }
                if (entity.YBFXZB_SNJE != null)
                {
                    sqlStr += " and \"YBFXZB_SNJE\" = ?";
                    paras.Add(new OleDbParameter("YBFXZB_SNJE", entity.YBFXZB_SNJE));
                }
                if (entity.WFPLR_SNJE != null)
                {
                    sqlStr += " and \"WFPLR_SNJE\" = ?";
                    paras.Add(new OleDbParameter("WFPLR_SNJE", entity.WFPLR_SNJE));
                }
                if (entity.QT_SNJE != null)
                {
                    sqlStr += " and \"QT_SNJE\" = ?";
                    paras.Add(new OleDbParameter("QT_SNJE", entity.QT_SNJE));
                }
                if (entity.SSGDQY_SNJE != null)
                {
                    sqlStr += " and \"SSGDQY_SNJE\" = ?";
                    paras.Add(new OleDbParameter("SSGDQY_SNJE", entity.SSGDQY_SNJE));
                }
                if (entity.SSZQYHJ_SNJE != null)
                {
                    sqlStr += " and \"SSZQYHJ_SNJE\" = ?";
                    paras.Add(new OleDbParameter("SSZQYHJ_SNJE", entity.SSZQYHJ_SNJE));
                }

                // Results are sorted by CZWDXH whatever filters were applied. For example, an
                // entity with only CZWDBH = "X" produces "where 1=1 and \"CZWDBH\"  = ? order by
                // CZWDXH" with the parameter list ["X"].
                sqlStr += " order by CZWDXH";
                
                // The parameter list always has as many entries as the ? placeholders appended
                // above, including zero when no filter is set.
                List<SB_JRQYCWBB_BXL_SYZQYBDBEntity> QueryResult = this.ExecuteQuery<SB_JRQYCWBB_BXL_SYZQYBDBEntity>(sqlStr, paras, CommandType.Text, entityMap);
                if (QueryResult.Count > 0)
                {
                    return QueryResult;
                }
                // When the filters match nothing, the result is null rather than an empty list.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据属性插入业主权益变动业务实体
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_JRQYCWBB_BXL_SYZQYBDB(SB_JRQYCWBB_BXL_SYZQYBDBEntity entity)
        {
            try
            {
                // The statement is built in two passes: this pass writes the column list, and a
                // second pass writes the placeholders and parameters. Only properties that are set
                // are included, so omitted columns get whatever the table gives them by default.
                string sqlStr = "insert into \"SB_JRQYCWBB_BXL_SYZQYBDB\"(";
                // The column pass and the values pass below must test identical conditions in
                // identical order, so that the nth column name lines up with the nth ? and the nth
                // parameter. Changing a test in one pass but not the other shifts every value
                // after it into the wrong column.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sqlStr += "\"ZJ\",";
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlStr += "\"CZWDBH\",";
                }
                if (entity.CZWDXH != null)
                {
                    sqlStr += "\"CZWDXH\",";
                }
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlStr += "\"BBXMBM\",";
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlStr += "\"BBXMMC\",";
                }   
                if (entity.SSZB_BNJE != null)
                {
                    sqlStr += "\"SSZB_BNJE\",";
                }
                if (entity.ZBGJ_BNJE != null)
                {
                    sqlStr += "\"ZBGJ_BNJE\",";
                }
                if (entity.JKCG_BNJE != null)
                {
                    sqlStr += "\"JKCG_BNJE\",";
                }
                if (entity.YYGJ_BNJE != null)
                {
                    sqlStr += "\"YYGJ_BNJE\",";
                }
                if (entity.YBFXZB_BNJE != null)
                {
                    sqlStr += "\"YBFXZB_BNJE\",";
                }
                if (entity.WFPLR_BNJE != null)
                {
                    sqlStr += "\"WFPLR_BNJE\",";
                }
                if (entity.QT_BNJE != null)
                {
                    sqlStr += "\"QT_BNJE\",";
                }
                if (entity.SSGDQY_BNJE != null)
                {
                    sqlStr += "\"SSGDQY_BNJE\",";
                }
                if (entity.SSZQYHJ_BNJE != null)
                {
                    sqlStr += "\"SSZQYHJ_BNJE\",";
                }
                  
                if (entity.SSZB_SNJE != null)
                {
                    sqlStr += "\"SSZB_SNJE\",";
                }
                if (entity.ZBGJ_SNJE != null)
                {
                    sqlStr += "\"ZBGJ_SNJE\",";
                }
                if (entity.JKCG_SNJE != null)
                {
                    sqlStr += "\"JKCG_SNJE\",";
                }
                if (entity.YYGJ_SNJE != null)
                {
                    sqlStr += "\"YYGJ_SNJE\",";
                }
                if (entity.YBFXZB_SNJE != null)
                {
                    sqlStr += "\"YBFXZB_SNJE\",";
                }
                if (entity.WFPLR_SNJE != null)
                {
                    sqlStr += "\"WFPLR_SNJE\",";
                }
                if (entity.QT_SNJE != null)
                {
                    sqlStr += "\"QT_SNJE\",";
                }
                if (entity.SSGDQY_SNJE != null)
                {
                    sqlStr += "\"SSGDQY_SNJE\",";
                }
                if (entity.SSZQYHJ_SNJE != null)
                {
                    sqlStr += "\"SSZQYHJ_SNJE\",";
                }
                   
                // Drops the trailing comma left by the last included column. This assumes at least
                // one property is set; otherwise the character removed is the opening parenthesis
                // instead of a comma.
                sqlStr = sqlStr.Substring(0, sqlStr.Length - 1);
                sqlStr += ") values (";

                // Parameters are collected only in this second pass, in the same order as the
                // column names written above.
                List<OleDbParameter> paras = new List<OleDbParameter>();

                // This repeats the IsNullOrEmpty test from the column pass, so an empty ZJ is
                // neither named as a column nor bound as a value.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sqlStr += "?,";
                    paras.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlStr += "?,";
                    paras.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sqlStr += "?,";
                    paras.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlStr += "?,";
                    paras.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlStr += "?,";
                    paras.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }   
                if (entity.SSZB_BNJE != null)
                {
                    sqlStr += "?,";
                    paras.Add(new OleDbParameter("SSZB_BNJE", entity.SSZB_BNJE));
                }
                if (entity.ZBGJ_BNJE != null)
                {
                    sqlStr += "?,";
                    paras.Add(new OleDbParameter("ZBGJ_BNJE", entity.ZBGJ_BNJE));
                }
                if (entity.JKCG_BNJE != null)
                {
                    sqlStr += "?,";
                    paras.Add(new OleDbParameter("JKCG_BNJE", entity.JKCG_BNJE));
                }
                if (entity.YYGJ_BNJE != null)
                {
                    sqlStr += "?,";
                    paras.Add(new OleDbParameter("YYGJ_BNJE", entity.YYGJ_BNJE));
                }
                if (entity.YBFXZB_BNJE != null)
                {
                    sqlStr += "?,";
                    paras.Add(new OleDbParameter("YBFXZB_BNJE", entity.YBFXZB_BNJE));
                }
                if (entity.WFPLR_BNJE != null)
                {
                    sqlStr += "?,";
                    paras.Add(new OleDbParameter("WFPLR_BNJE", entity.WFPLR_BNJE));
                }
                if (entity.QT_BNJE != null)
                {
                    sqlStr += "?,";
                    paras.Add(new OleDbParameter("QT_BNJE", entity.QT_BNJE));
                }
                if (entity.SSGDQY_BNJE != null)
                {
                    sqlStr += "?,";
                    paras.Add(new OleDbParameter("SSGDQY_BNJE", entity.SSGDQY_BNJE));
                }
                if (entity.SSZQYHJ_BNJE != null)
                {
                    sqlStr += "?,";
                    paras.Add(new OleDbParameter("SSZQYHJ_BNJE", entity.SSZQYHJ_BNJE));
                }
                   
                if (entity.SSZB_SNJE != null)
                {
                    sqlStr += "?,";
                    paras.Add(new OleDbParameter("SSZB_SNJE", entity.SSZB_SNJE));
                }
                if (entity.ZBGJ_SNJE != null)
                {
                    sqlStr += "?,";
                    paras.Add(new OleDbParameter("ZBGJ_SNJE", entity.ZBGJ_SNJE));
                }
                if (entity.JKCG_SNJE != null)
                {
                    sqlStr += "?,";
                    paras.Add(new OleDbParameter("JKCG_SNJE", entity.JKCG_SNJE));
                }
                if (entity.YYGJ_SNJE != null)
                {
                    sqlStr += "?,";
                    paras.Add(new OleDbParameter("YYGJ_SNJE", entity.YYGJ_SNJE));
                }
                if (entity.YBFXZB_SNJE != null)
                {
                    sqlStr += "?,";
                    paras.Add(new OleDbParameter("YBFXZB_SNJE", entity.YBFXZB_SNJE));
                }
                if (entity.WFPLR_SNJE != null)
                {
                    sqlStr += "?,";
                    paras.Add(new OleDbParameter("WFPLR_SNJE", entity.WFPLR_SNJE));
                }
                if (entity.QT_SNJE != null)
                {
                    sqlStr += "?,";
                    paras.Add(new OleDbParameter("QT_SNJE", entity.QT_SNJE));
                }
                if (entity.SSGDQY_SNJE != null)
                {
                    sqlStr += "?,";
                    paras.Add(new OleDbParameter("SSGDQY_SNJE", entity.SSGDQY_SNJE));
                }
                if (entity.SSZQYHJ_SNJE != null)
                {
                    sqlStr += "?,";
                    paras.Add(new OleDbParameter("SSZQYHJ_SNJE", entity.SSZQYHJ_SNJE));
                }
                   
                // Removes the trailing comma after the last "?". For example, with ZJ = "g1" and
                // CZWDXH = 3 and everything else null, the result is insert into
                // "SB_JRQYCWBB_BXL_SYZQYBDB"("ZJ","CZWDXH") values (?,?) with the parameters
                // ["g1", 3].
                sqlStr = sqlStr.Substring(0, sqlStr.Length - 1);
                sqlStr += ")";

                // Returns whatever int ExecuteCompilation returns for the statement. No key is
                // generated here, so ZJ must be supplied by the caller if the table requires it.
                return ExecuteCompilation(sqlStr, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID更新业主权益变动业务实体
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateSB_JRQYCWBB_BXL_SYZQYBDB(SB_JRQYCWBB_BXL_SYZQYBDBEntity entity)
        {
            try
            {
                // Unlike insert, update always writes all 22 non-key columns. Each column is bound
                // either to its property or to DBNull.Value, so this is a full overwrite of the
                // row identified by ZJ, and every column left unset on the entity is cleared.
                string sqlStr = "update \"SB_JRQYCWBB_BXL_SYZQYBDB\" set ";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // An empty CZWDBH string is stored as NULL, not as "", because IsNullOrEmpty sends
                // both cases to the DBNull branch. The same applies to BBXMBM and BBXMMC below.
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlStr += "\"CZWDBH\" = ?,";
                    paras.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // Both branches append the same SET text and differ only in the bound value.
                    // Every column therefore always contributes exactly one placeholder and one
                    // parameter, which keeps the positional order fixed.
                    sqlStr += "\"CZWDBH\" = ?,";
                    paras.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                // Nullable values are tested against null only, so 0 is written as 0 while null
                // clears the stored value.
                if (entity.CZWDXH != null)
                {
                    sqlStr += "\"CZWDXH\" = ?,";
                    paras.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sqlStr += "\"CZWDXH\" = ?,";
                    paras.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlStr += "\"BBXMBM\" = ?,";
                    paras.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sqlStr += "\"BBXMBM\" = ?,";
                    paras.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlStr += "\"BBXMMC\" = ?,";
                    paras.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sqlStr += "\"BBXMMC\" = ?,";
                    paras.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
                  
                // The amount columns follow the constructor's order, _BNJE first and then _SNJE.
                // Changing the order is harmless only as long as each SET fragment stays paired
                // with its own parameter.
                if (entity.SSZB_BNJE != null)
                {
                    sqlStr += "\"SSZB_BNJE\" = ?,";
                    paras.Add(new OleDbParameter("SSZB_BNJE", entity.SSZB_BNJE));
                }
                else
                {
                    sqlStr += "\"SSZB_BNJE\" = ?,";
                    paras.Add(new OleDbParameter("SSZB_BNJE", DBNull.Value));
                }
                if (entity.ZBGJ_BNJE != null)
                {
                    sqlStr += "\"ZBGJ_BNJE\" = ?,";
                    paras.Add(new OleDbParameter("ZBGJ_BNJE", entity.ZBGJ_BNJE));
                }
                else
                {
                    sqlStr += "\"ZBGJ_BNJE\" = ?,";
                    paras.Add(new OleDbParameter("ZBGJ_BNJE", DBNull.Value));
                }
                if (entity.JKCG_BNJE != null)
                {
                    sqlStr += "\"JKCG_BNJE\" = ?,";
                    paras.Add(new OleDbParameter("JKCG_BNJE", entity.JKCG_BNJE));
                }
                else
                {
                    sqlStr += "\"JKCG_BNJE\" = ?,";
                    paras.Add(new OleDbParameter("JKCG_BNJE", DBNull.Value));
                }
                if (entity.YYGJ_BNJE != null)
                {
                    sqlStr += "\"YYGJ_BNJE\" = ?,";
                    paras.Add(new OleDbParameter("YYGJ_BNJE", entity.YYGJ_BNJE));
                }
                else
                {
                    sqlStr += "\"YYGJ_BNJE\" = ?,";
                    paras.Add(new OleDbParameter("YYGJ_BNJE", DBNull.Value));
                }
                if (entity.YBFXZB_BNJE != null)
                {
                    sqlStr += "\"YBFXZB_BNJE\" = ?,";
                    paras.Add(new OleDbParameter("YBFXZB_BNJE", entity.YBFXZB_BNJE));
                }
                else
                {
                    sqlStr += "\"YBFXZB_BNJE\" = ?,";
                    paras.Add(new OleDbParameter("YBFXZB_BNJE", DBNull.Value));
                }
                if (entity.WFPLR_BNJE != null)
                {
                    sqlStr += "\"WFPLR_BNJE\" = ?,";
                    paras.Add(new OleDbParameter("WFPLR_BNJE", entity.WFPLR_BNJE));
                }
                else
                {
                    sqlStr += "\"WFPLR_BNJE\" = ?,";
                    paras.Add(new OleDbParameter("WFPLR_BNJE", DBNull.Value));
                }
                if (entity.QT_BNJE != null)
                {
                    sqlStr += "\"QT_BNJE\" = ?,";
                    paras.Add(new OleDbParameter("QT_BNJE", entity.QT_BNJE));
                }
                else
                {
                    sqlStr += "\"QT_BNJE\" = ?,";
                    paras.Add(new OleDbParameter("QT_BNJE", DBNull.Value));
                }
                if (entity.SSGDQY_BNJE != null)
                {
                    sqlStr += "\"SSGDQY_BNJE\" = ?,";
                    paras.Add(new OleDbParameter("SSGDQY_BNJE", entity.SSGDQY_BNJE));
                }
                else
                {
                    sqlStr += "\"SSGDQY_BNJE\" = ?,";
                    paras.Add(new OleDbParameter("SSGDQY_BNJE", DBNull.Value));
                }
                if (entity.SSZQYHJ_BNJE != null)
                {
                    sqlStr += "\"SSZQYHJ_BNJE\" = ?,";
                    paras.Add(new OleDbParameter("SSZQYHJ_BNJE", entity.SSZQYHJ_BNJE));
                }
                else
                {
                    sqlStr += "\"SSZQYHJ_BNJE\" = ?,";
                    paras.Add(new OleDbParameter("SSZQYHJ_BNJE", DBNull.Value));
                }
                  
                // To keep an existing amount unchanged, the caller must load the current row and
                // copy its value onto the entity first. Otherwise a null here writes NULL over it.
                if (entity.SSZB_SNJE != null)
                {
                    sqlStr += "\"SSZB_SNJE\" = ?,";
                    paras.Add(new OleDbParameter("SSZB_SNJE", entity.SSZB_SNJE));
                }
                else
                {
                    sqlStr += "\"SSZB_SNJE\" = ?,";
                    paras.Add(new OleDbParameter("SSZB_SNJE", DBNull.Value));
                }
                if (entity.ZBGJ_SNJE != null)
                {
                    sqlStr += "\"ZBGJ_SNJE\" = ?,";
                    paras.Add(new OleDbParameter("ZBGJ_SNJE", entity.ZBGJ_SNJE));
                }
                else
                {
                    sqlStr += "\"ZBGJ_SNJE\" = ?,";
                    paras.Add(new OleDbParameter("ZBGJ_SNJE", DBNull.Value));
                }
                if (entity.JKCG_SNJE != null)
                {
                    sqlStr += "\"JKCG_SNJE\" = ?,";
                    paras.Add(new OleDbParameter("JKCG_SNJE", entity.JKCG_SNJE));
                }
                else
                {
                    sqlStr += "\"JKCG_SNJE\" = ?,";
                    paras.Add(new OleDbParameter("JKCG_SNJE", DBNull.Value));
                }
                if (entity.YYGJ_SNJE != null)
                {
                    sqlStr += "\"YYGJ_SNJE\" = ?,";
                    paras.Add(new OleDbParameter("YYGJ_SNJE", entity.YYGJ_SNJE));
                }
                else
                {
                    sqlStr += "\"YYGJ_SNJE\" = ?,";
                    paras.Add(new OleDbParameter("YYGJ_SNJE", DBNull.Value));
                }
                if (entity.YBFXZB_SNJE != null)
                {
                    sqlStr += "\"YBFXZB_SNJE\" = ?,";
                    paras.Add(new OleDbParameter("YBFXZB_SNJE", entity.YBFXZB_SNJE));
                }
                else
                {
                    sqlStr += "\"YBFXZB_SNJE\" = ?,";
                    paras.Add(new OleDbParameter("YBFXZB_SNJE", DBNull.Value));
                }
                if (entity.WFPLR_SNJE != null)
                {
                    sqlStr += "\"WFPLR_SNJE\" = ?,";
                    paras.Add(new OleDbParameter("WFPLR_SNJE", entity.WFPLR_SNJE));
                }
                else
                {
                    sqlStr += "\"WFPLR_SNJE\" = ?,";
                    paras.Add(new OleDbParameter("WFPLR_SNJE", DBNull.Value));
                }
                if (entity.QT_SNJE != null)
                {
                    sqlStr += "\"QT_SNJE\" = ?,";
                    paras.Add(new OleDbParameter("QT_SNJE", entity.QT_SNJE));
                }
                else
                {
                    sqlStr += "\"QT_SNJE\" = ?,";
                    paras.Add(new OleDbParameter("QT_SNJE", DBNull.Value));
                }
                if (entity.SSGDQY_SNJE != null)
                {
                    sqlStr += "\"SSGDQY_SNJE\" = ?,";
                    paras.Add(new OleDbParameter("SSGDQY_SNJE", entity.SSGDQY_SNJE));
                }
                else
                {
                    sqlStr += "\"SSGDQY_SNJE\" = ?,";
                    paras.Add(new OleDbParameter("SSGDQY_SNJE", DBNull.Value));
                }
                if (entity.SSZQYHJ_SNJE != null)
                {
                    sqlStr += "\"SSZQYHJ_SNJE\" = ?,";
                    paras.Add(new OleDbParameter("SSZQYHJ_SNJE", entity.SSZQYHJ_SNJE));
                }
                else
                {
                    sqlStr += "\"SSZQYHJ_SNJE\" = ?,";
                    paras.Add(new OleDbParameter("SSZQYHJ_SNJE", DBNull.Value));
                }
                  
                // There is always at least one SET fragment, so this trim always removes a comma.
                sqlStr = sqlStr.Substring(0, sqlStr.Length - 1);
                sqlStr += " where \"ZJ\" = ?";
                // The key parameter is added last because its ? is the last placeholder in the
                // statement. Its name plays no part in positional binding.
                paras.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                return ExecuteCompilation(sqlStr, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除业主权益变动业务实体
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteSB_JRQYCWBB_BXL_SYZQYBDB(string deleteGUID)
        {
            try
            {
                // Removes every row whose ZJ equals the argument, and returns whatever int
                // ExecuteCompilation returns.
                string sqlStr = "delete from \"SB_JRQYCWBB_BXL_SYZQYBDB\" where \"ZJ\" = ?";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return ExecuteCompilation(sqlStr, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据财帐往来单号删除业主权益变动业务实体
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteSB_JRQYCWBB_BXL_SYZQYBDBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes all rows sharing the given CZWDBH, which may be many, and returns
                // ExecuteCompilation's int.
                string sqlStr = "delete from SB_JRQYCWBB_BXL_SYZQYBDB where CZWDBH = ?";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("CZWDBH", CZWDBH));

                // A null or empty CZWDBH is passed through unchanged; there is no argument check
                // before the statement runs.
                return ExecuteCompilation(sqlStr, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
