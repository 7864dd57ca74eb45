/*
 * Reads and writes rows of the SB_JRQYCWBB_XQYFZ_CHPL table through OLE DB. It builds SQL text
 * with positional ? placeholders and hands it to the inherited ExecuteQuery or ExecuteCompilation
 * methods. The constructor fills entityMap once, and every query method passes that map along with
 * its SQL. ZJ is the key for lookup, update and one of the deletes. Filter, insert and update
 * statements are assembled field by field, and each step adds its parameter in the same order as
 * its placeholder, because OLE DB binds text-command parameters by position, not by name.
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
    /// Inherits ExecuteQuery and ExecuteCompilation from BaseDAL; its only state is entityMap,
    /// which is filled in the constructor and only read afterwards.
    /// </summary>
    public class SB_JRQYCWBB_XQYFZ_CHPLDAL : BaseDAL
    {
        /// <summary>
        /// Column-to-property name map handed to every ExecuteQuery call; each of its eight entries
        /// maps a name to itself.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Registers the eight column names once per instance; Dictionary.Add throws on a duplicate
        /// key, so each name may be added only once.
        /// </summary>
        public SB_JRQYCWBB_XQYFZ_CHPLDAL()
        {
			entityMap.Add("ZJ", "ZJ");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("QMZMYE", "QMZMYE");
			entityMap.Add("QMSJ", "QMSJ");
			entityMap.Add("QMZMYEYQMSJDCE", "QMZMYEYQMSJDCE");
        }

        ///<summary>
        ///根据GUID查询一条SB_JRQYCWBB_XQYFZ_CHPLEntity的记录，没有找到则返回null
        ///</summary>
        public SB_JRQYCWBB_XQYFZ_CHPLEntity QuerySB_JRQYCWBB_XQYFZ_CHPLByGUID(string queryGUID)
        {
            try
            {
                // The single ? is filled from the first list entry; the parameter name "QueryGUID"
                // plays no part, only its position does.
                string strSQL = "select * from SB_JRQYCWBB_XQYFZ_CHPL where ZJ = ?";
		
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("QueryGUID", queryGUID));
			
                List<SB_JRQYCWBB_XQYFZ_CHPLEntity> entityList = ExecuteQuery<SB_JRQYCWBB_XQYFZ_CHPLEntity>(strSQL, parameterList, CommandType.Text, entityMap);
                // Any further rows sharing the same ZJ are ignored, and no match yields null.
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }

                return null;
            }
            catch (Exception ex)
            {
                // The catch only rethrows, so database and argument errors reach the caller
                // unchanged in type.
                throw ex;
            }
        }
        
        /// <summary>
        /// 查询出所有的SB_JRQYCWBB_XQYFZ_CHPLEntity表的所有记录
        /// </summary>
        public List<SB_JRQYCWBB_XQYFZ_CHPLEntity> QuerySB_JRQYCWBB_XQYFZ_CHPLAll()
        {
            try
            {
                string strSQL = "select * from SB_JRQYCWBB_XQYFZ_CHPL";
                List<SB_JRQYCWBB_XQYFZ_CHPLEntity> entityList = ExecuteQuery<SB_JRQYCWBB_XQYFZ_CHPLEntity>(strSQL, CommandType.Text, entityMap);

                // An empty table yields null rather than an empty list, so callers must check for
                // null before iterating.
                if (entityList.Count > 0)
                {
                    return entityList;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        ///<summary>
        ///根据输入SB_JRQYCWBB_XQYFZ_CHPLEntity的数据来查询SB_JRQYCWBB_XQYFZ_CHPLEntity，返回查询出的数据结果集
        ///</summary>
        public List<SB_JRQYCWBB_XQYFZ_CHPLEntity> ScreenSB_JRQYCWBB_XQYFZ_CHPL(SB_JRQYCWBB_XQYFZ_CHPLEntity entity)
        {
            try
            {
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                // "where 1=1" lets every optional filter below be appended with a leading " and"
                // without tracking which one comes first; with no filter set, the query returns
                // all rows.
                string strSQL = "select * from SB_JRQYCWBB_XQYFZ_CHPL where 1=1";
                // A null entity throws NullReferenceException here. Text filters skip both null
                // and empty values, so an empty string cannot select empty columns, while nullable
                // fields are skipped only when null.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSQL += " and ZJ  = ? ";
                    parameterList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSQL += " and CZWDBH  = ? ";
                    parameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    strSQL += " and CZWDXH = ?";
                    parameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // "||" joins the wildcards around the bound value, giving a substring match: a
                    // BBXMBM of "12" matches stored values "12" and "A12B".
                    strSQL += " and BBXMBM like '%'||?||'%'";
                    parameterList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSQL += " and BBXMMC like '%'||?||'%'";
                    parameterList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (entity.QMZMYE != null)
                {
                    strSQL += " and QMZMYE = ?";
                    parameterList.Add(new OleDbParameter("QMZMYE", entity.QMZMYE));
                }
                if (entity.QMSJ != null)
                {
                    strSQL += " and QMSJ = ?";
                    parameterList.Add(new OleDbParameter("QMSJ", entity.QMSJ));
                }
                if (entity.QMZMYEYQMSJDCE != null)
                {
                    strSQL += " and QMZMYEYQMSJDCE = ?";
                    parameterList.Add(new OleDbParameter("QMZMYEYQMSJDCE", entity.QMZMYEYQMSJDCE));
                }
				// The sort is appended after all filters so it stays the last clause; rows come
				// back ordered by CZWDXH.
				strSQL += " order by CZWDXH";

                List<SB_JRQYCWBB_XQYFZ_CHPLEntity> entityList = ExecuteQuery<SB_JRQYCWBB_XQYFZ_CHPLEntity>(strSQL, parameterList, CommandType.Text, entityMap);

                // As in the other queries, no match gives null, not an empty list.
                if (entityList.Count > 0)
                {
                    return entityList;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 将SB_JRQYCWBB_XQYFZ_CHPLEntity的数据插入到SB_JRQYCWBB_XQYFZ_CHPLEntity表中,插入成功返回1
        /// </summary>
        public int InsertSB_JRQYCWBB_XQYFZ_CHPL(SB_JRQYCWBB_XQYFZ_CHPLEntity entity)
        {
            try
            {
                // Only fields holding a value are listed, so unset columns get whatever the table
                // supplies by default; each name is written with a trailing comma.
                string strSQL = "insert into SB_JRQYCWBB_XQYFZ_CHPL(";
                if(!string.IsNullOrEmpty(entity.ZJ))
                {
                	strSQL += "ZJ,";
                }
                if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                	strSQL += "CZWDBH,";
                }
                if(entity.CZWDXH!= null)
                {
                	strSQL += "CZWDXH,";
                }
                if(!string.IsNullOrEmpty(entity.BBXMBM))
                {
                	strSQL += "BBXMBM,";
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC))
                {
                	strSQL += "BBXMMC,";
                }
                if(entity.QMZMYE!= null)
                {
                	strSQL += "QMZMYE,";
                }
                if(entity.QMSJ!= null)
                {
                	strSQL += "QMSJ,";
                }
                if(entity.QMZMYEYQMSJDCE!= null)
                {
                	strSQL += "QMZMYEYQMSJDCE,";
                }
                // Drops the comma after the last column name.
                strSQL = strSQL.Substring(0, strSQL.Length - 1);
                strSQL += ") values (";
				
                // This second pass repeats the exact conditions of the first, so the nth
                // placeholder and nth parameter line up with the nth column. For example, with
                // only ZJ and QMSJ set, the text becomes "insert into
                // SB_JRQYCWBB_XQYFZ_CHPL(ZJ,QMSJ) values (?,?)" with parameters ZJ then QMSJ.
                // Changing one pass without the other would put values into the wrong columns.
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                if(!string.IsNullOrEmpty(entity.ZJ))
                 {
                 	strSQL += "?,";
                 	parameterList.Add(new OleDbParameter("ZJ", entity.ZJ));
                 }
                if(!string.IsNullOrEmpty(entity.CZWDBH))
                 {
                 	strSQL += "?,";
                 	parameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                 }
                if(entity.CZWDXH!= null)
                 {
                 	strSQL += "?,";
                 	parameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                 }
                if(!string.IsNullOrEmpty(entity.BBXMBM))
                 {
                 	strSQL += "?,";
                 	parameterList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                 }
                if(!string.IsNullOrEmpty(entity.BBXMMC))
                 {
                 	strSQL += "?,";
                 	parameterList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                 }
                if(entity.QMZMYE!= null)
                 {
                 	strSQL += "?,";
                 	parameterList.Add(new OleDbParameter("QMZMYE", entity.QMZMYE));
                 }
                if(entity.QMSJ!= null)
                 {
                 	strSQL += "?,";
                 	parameterList.Add(new OleDbParameter("QMSJ", entity.QMSJ));
                 }
                if(entity.QMZMYEYQMSJDCE!= null)
                 {
                 	strSQL += "?,";
                 	parameterList.Add(new OleDbParameter("QMZMYEYQMSJDCE", entity.QMZMYEYQMSJDCE));
                 }
                // Removes the comma after the last placeholder before the values list is closed.
                strSQL = strSQL.Substring(0, strSQL.Length - 1);
                strSQL += ")";

                // The result of ExecuteCompilation is passed straight back to the caller.
                return ExecuteCompilation(strSQL, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        ///<summary>
        ///将SB_JRQYCWBB_XQYFZ_CHPLEntity的信息修改到SB_JRQYCWBB_XQYFZ_CHPL表中.修改成功返回1
        ///</summary>
        public int UpdateSB_JRQYCWBB_XQYFZ_CHPL(SB_JRQYCWBB_XQYFZ_CHPLEntity entity)
        {
            try
            {
                // Unlike insert, every non-key column is written. A field that is null, or an
                // empty string for text fields, is sent as DBNull, so an update clears any column
                // the entity leaves unset. A caller changing one field must therefore pass an
                // entity holding the row's other current values.
                string strSQL = "update SB_JRQYCWBB_XQYFZ_CHPL set ";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSQL += "CZWDBH = ?,";
                    parameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSQL += "CZWDBH = ?,";
                    // DBNull.Value is what ADO.NET sends as SQL NULL; a parameter whose value is
                    // plain null is not treated as NULL.
                    parameterList.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    strSQL += "CZWDXH = ?,";
                    parameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSQL += "CZWDXH = ?,";
                    parameterList.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSQL += "BBXMBM = ?,";
                    parameterList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    strSQL += "BBXMBM = ?,";
                    parameterList.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSQL += "BBXMMC = ?,";
                    parameterList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    strSQL += "BBXMMC = ?,";
                    parameterList.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
                if (entity.QMZMYE != null)
                {
                    strSQL += "QMZMYE = ?,";
                    parameterList.Add(new OleDbParameter("QMZMYE", entity.QMZMYE));
                }
                else
                {
                    strSQL += "QMZMYE = ?,";
                    parameterList.Add(new OleDbParameter("QMZMYE", DBNull.Value));
                }
                if (entity.QMSJ != null)
                {
                    strSQL += "QMSJ = ?,";
                    parameterList.Add(new OleDbParameter("QMSJ", entity.QMSJ));
                }
                else
                {
                    strSQL += "QMSJ = ?,";
                    parameterList.Add(new OleDbParameter("QMSJ", DBNull.Value));
                }
                if (entity.QMZMYEYQMSJDCE != null)
                {
                    strSQL += "QMZMYEYQMSJDCE = ?,";
                    parameterList.Add(new OleDbParameter("QMZMYEYQMSJDCE", entity.QMZMYEYQMSJDCE));
                }
                else
                {
                    strSQL += "QMZMYEYQMSJDCE = ?,";
                    parameterList.Add(new OleDbParameter("QMZMYEYQMSJDCE", DBNull.Value));
                }
                // Strips the trailing comma after the last assignment.
                strSQL = strSQL.Substring(0, strSQL.Length - 1);
                strSQL += " where ZJ = ?";
                // ZJ is added last because its ? is the final placeholder in the statement; a ZJ
                // matching no row leaves the table unchanged.
                parameterList.Add(new OleDbParameter("ZJ", entity.ZJ));

                return ExecuteCompilation(strSQL, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        ///<summary>
        ///根据GUID删除SB_JRQYCWBB_XQYFZ_CHPLEntity表的数据
        ///</summary>
        public int DeleteSB_JRQYCWBB_XQYFZ_CHPL(string deleteGUID)
        {
            try
            {
                // Removes the row or rows whose key ZJ equals the given value; the parameter name
                // "DeleteGUID" plays no part because binding is positional.
                string strSQL = "delete from SB_JRQYCWBB_XQYFZ_CHPL where ZJ = ?";

                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return ExecuteCompilation(strSQL, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        ///<summary>
        ///根据CZWDBH删除SB_JRQYCWBB_XQYFZ_CHPLEntity表的数据
        ///</summary>
        public int DeleteSB_JRQYCWBB_XQYFZ_CHPLByCZWDBH(string CZWDBH)
        {
            try
            {
                // Unlike the key-based delete, this removes every row with the given CZWDBH, which
                // can be many rows in one statement.
                string strSQL = "delete from SB_JRQYCWBB_XQYFZ_CHPL where CZWDBH = ?";

                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("CZWDBH", CZWDBH));

                return ExecuteCompilation(strSQL, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
