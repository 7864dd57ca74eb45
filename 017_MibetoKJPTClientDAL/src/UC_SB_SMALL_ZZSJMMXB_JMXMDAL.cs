/*
 * Reads, filters, inserts, updates and deletes rows of the UC_SB_SMALL_ZZSJMMXB_JMXM table by
 * building OLE DB SQL text and handing it, with a parameter list, to the VATBaseDAL methods
 * ExecuteQuery and ExecuteCompilation. The entityMap filled by the constructor goes with every
 * query so the base class can pair result columns with entity properties. Rows are keyed by the ZJ
 * column, which the GUID lookup, the update and the single-row delete match exactly. Query methods
 * return null rather than an empty list when nothing matches, and the write methods pass back the
 * integer from ExecuteCompilation unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 简易征收免税明细表_减免项目数据库操作类
    /// </summary>
    public class UC_SB_SMALL_ZZSJMMXB_JMXMDAL : VATBaseDAL
    {
        /// <summary>
        /// Column-to-property map given to ExecuteQuery by the three query methods; the write
        /// methods do not use it. It is filled once per instance in the constructor and not changed
        /// afterwards.
        /// </summary>
        private Dictionary<String, String> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_SMALL_ZZSJMMXB_JMXMDAL()
        {
            // Each of the twelve entries maps a column name to the identical property name.
            // Dictionary.Add throws on a repeated key, so listing a column twice makes the
            // constructor fail. A column left out of the map cannot be filled in by the query
            // methods.
            entityMap.Add("BQFSE","BQFSE");
            entityMap.Add("BQSJDJSE","BQSJDJSE");
            entityMap.Add("BQYDJSE","BQYDJSE");
            entityMap.Add("BY","BY");
            entityMap.Add("CZWDBH","CZWDBH");
            entityMap.Add("CZWDXH","CZWDXH");
            entityMap.Add("JMXZDM","JMXZDM");
            entityMap.Add("JMXZMC","JMXZMC");
            entityMap.Add("LC","LC");
            entityMap.Add("QCYE","QCYE");
            entityMap.Add("QMYE","QMYE");
            entityMap.Add("ZJ","ZJ");
        }

        /// <summary>
        /// 查询根据guid查询无重复实体
        /// </summary>
        /// <param name="queryGUID">根据guid查询字段,guid本身不会重复所以查询没有有重复查询</param>
        /// <returns>简易征收免税明细表_减免项目实体</returns>
        public UC_SB_SMALL_ZZSJMMXB_JMXMEntity QueryUC_SB_SMALL_ZZSJMMXB_JMXMByGUID(string queryGUID)
        {
            try
            {
                // ZJ is matched exactly here, unlike the substring match the filter method uses on
                // the same column.
                string sql = "select * from [UC_SB_SMALL_ZZSJMMXB_JMXM] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // OLE DB binds parameters by their position in the list, not by name. With only
                // one placeholder here, the order cannot go wrong.
                parameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_SMALL_ZZSJMMXB_JMXMEntity> modelList = base.ExecuteQuery<UC_SB_SMALL_ZZSJMMXB_JMXMEntity>(sql, parameterList, CommandType.Text, entityMap);
                // Only the first row is returned when more than one shares the ZJ value. No match
                // gives null, so callers must check for null before using the result.
                if (modelList.Count > 0)
                {
                    return modelList[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询简易征收免税明细表_减免项目表所有数据
        /// </summary>
        /// <returns>简易征收免税明细表_减免项目实体集合</returns>
        public List<UC_SB_SMALL_ZZSJMMXB_JMXMEntity> QueryUC_SB_SMALL_ZZSJMMXB_JMXMAll()
        {
            try
            {
                // This uses the ExecuteQuery overload without parameters, because the SQL has no
                // placeholders.
                string sql = "select * from [UC_SB_SMALL_ZZSJMMXB_JMXM]";
                List<UC_SB_SMALL_ZZSJMMXB_JMXMEntity> modelList = base.ExecuteQuery<UC_SB_SMALL_ZZSJMMXB_JMXMEntity>(sql, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers should test for null
                // before reading Count or looping.
                if (modelList.Count > 0)
                {
                    return modelList;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询简易征收免税明细表_减免项目表符合筛选条件的数据
        /// </summary>
        /// <param name="entity">简易征收免税明细表_减免项目过滤条件</param>
        /// <returns>简易征收免税明细表_减免项目实体集合</returns>
        public List<UC_SB_SMALL_ZZSJMMXB_JMXMEntity> ScreenUC_SB_SMALL_ZZSJMMXB_JMXM(UC_SB_SMALL_ZZSJMMXB_JMXMEntity entity)
        {
            try
            {
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // The constant condition 1=1 lets every optional filter below start with " and",
                // so any subset of filters, including none, gives valid SQL.
                string sql = "select * from [UC_SB_SMALL_ZZSJMMXB_JMXM] where 1=1";

                // Entity must not be null, since its properties are read directly. A string field
                // that is null or empty adds no condition. A non-empty one adds a substring match;
                // for example, JMXZMC = "ab" becomes [JMXZMC] like '%'+'ab'+'%' and matches any
                // value containing "ab". Percent or underscore characters in the value also act as
                // LIKE wildcards.
                if (!string.IsNullOrEmpty(entity.BQFSE))
                {
                    sql += " and [BQFSE] like '%'+@BQFSE+'%'";
                    // Each parameter is added right after its placeholder is appended. This keeps
                    // the list order the same as the placeholder order that OLE DB binds by.
                    parameterList.Add(new OleDbParameter("@BQFSE", entity.BQFSE));
                }

                if (!string.IsNullOrEmpty(entity.BQSJDJSE))
                {
                    sql += " and [BQSJDJSE] like '%'+@BQSJDJSE+'%'";
                    parameterList.Add(new OleDbParameter("@BQSJDJSE", entity.BQSJDJSE));
                }

                if (!string.IsNullOrEmpty(entity.BQYDJSE))
                {
                    sql += " and [BQYDJSE] like '%'+@BQYDJSE+'%'";
                    parameterList.Add(new OleDbParameter("@BQYDJSE", entity.BQYDJSE));
                }

                if (!string.IsNullOrEmpty(entity.BY))
                {
                    sql += " and [BY] like '%'+@BY+'%'";
                    parameterList.Add(new OleDbParameter("@BY", entity.BY));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                // CZWDXH is tested only against null and compared with equality rather than LIKE.
                // Any non-null value, including zero, is used as an exact filter.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.JMXZDM))
                {
                    sql += " and [JMXZDM] like '%'+@JMXZDM+'%'";
                    parameterList.Add(new OleDbParameter("@JMXZDM", entity.JMXZDM));
                }

                if (!string.IsNullOrEmpty(entity.JMXZMC))
                {
                    sql += " and [JMXZMC] like '%'+@JMXZMC+'%'";
                    parameterList.Add(new OleDbParameter("@JMXZMC", entity.JMXZMC));
                }

                if (!string.IsNullOrEmpty(entity.LC))
                {
                    sql += " and [LC] like '%'+@LC+'%'";
                    parameterList.Add(new OleDbParameter("@LC", entity.LC));
                }

                if (!string.IsNullOrEmpty(entity.QCYE))
                {
                    sql += " and [QCYE] like '%'+@QCYE+'%'";
                    parameterList.Add(new OleDbParameter("@QCYE", entity.QCYE));
                }

                if (!string.IsNullOrEmpty(entity.QMYE))
                {
                    sql += " and [QMYE] like '%'+@QMYE+'%'";
                    parameterList.Add(new OleDbParameter("@QMYE", entity.QMYE));
                }

                // ZJ is substring-matched here, so a partial key can return several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Results come back ordered by CZWDXH. This ORDER BY must stay after all the
                // conditions, or the appended " and" clauses would follow it and break the SQL.
                sql += " order by [CZWDXH]";

                List<UC_SB_SMALL_ZZSJMMXB_JMXMEntity> modelList = base.ExecuteQuery<UC_SB_SMALL_ZZSJMMXB_JMXMEntity>(sql, parameterList, CommandType.Text, entityMap);
                // No matching rows gives null rather than an empty list, as in the other query
                // methods.
                if (modelList.Count > 0)
                {
                    return modelList;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// 向简易征收免税明细表_减免项目表新增数据
        /// </summary>
        /// <param name="entity">简易征收免税明细表_减免项目实体</param>
        public int InsertUC_SB_SMALL_ZZSJMMXB_JMXM(UC_SB_SMALL_ZZSJMMXB_JMXMEntity entity)
        {
            try
            {
                // Only columns whose entity value is set are named. A field left null or empty is
                // left out of the INSERT entirely, so the column gets whatever default the table
                // defines.
                string sql = "insert into [UC_SB_SMALL_ZZSJMMXB_JMXM](";

                if (!string.IsNullOrEmpty(entity.BQFSE)) 
                { 
                    sql += "[BQFSE],";
                }

                if (!string.IsNullOrEmpty(entity.BQSJDJSE)) 
                { 
                    sql += "[BQSJDJSE],";
                }

                if (!string.IsNullOrEmpty(entity.BQYDJSE)) 
                { 
                    sql += "[BQYDJSE],";
                }

                if (!string.IsNullOrEmpty(entity.BY)) 
                { 
                    sql += "[BY],";
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH)) 
                { 
                    sql += "[CZWDBH],";
                }

                if (entity.CZWDXH != null) 
                { 
                    // CZWDXH is included whenever it is non-null, even when its value is zero.
                    sql += "[CZWDXH],";
                }

                if (!string.IsNullOrEmpty(entity.JMXZDM)) 
                { 
                    sql += "[JMXZDM],";
                }

                if (!string.IsNullOrEmpty(entity.JMXZMC)) 
                { 
                    sql += "[JMXZMC],";
                }

                if (!string.IsNullOrEmpty(entity.LC)) 
                { 
                    sql += "[LC],";
                }

                if (!string.IsNullOrEmpty(entity.QCYE)) 
                { 
                    sql += "[QCYE],";
                }

                if (!string.IsNullOrEmpty(entity.QMYE)) 
                { 
                    sql += "[QMYE],";
                }

                if (!string.IsNullOrEmpty(entity.ZJ)) 
                { 
                    // ZJ is written only when the caller supplies it. No key is generated in this
                    // method.
                    sql += "[ZJ],";
                }

                // This drops the comma after the last column name. It assumes at least one field
                // was set; with none set, the character removed would be the opening parenthesis
                // instead.
                sql = sql.Substring(0, sql.Length - 1);

                sql += ") values (";

                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                // These conditions repeat the column conditions above, field for field and in the
                // same order. This keeps the column count, the value count and the parameter order
                // in step. Changing one block without the other misaligns values and columns.
                if (!string.IsNullOrEmpty(entity.BQFSE))
                {
                    sql += "@BQFSE,";
                    parameterList.Add(new OleDbParameter("@BQFSE", entity.BQFSE));
                }

                if (!string.IsNullOrEmpty(entity.BQSJDJSE))
                {
                    sql += "@BQSJDJSE,";
                    parameterList.Add(new OleDbParameter("@BQSJDJSE", entity.BQSJDJSE));
                }

                if (!string.IsNullOrEmpty(entity.BQYDJSE))
                {
                    sql += "@BQYDJSE,";
                    parameterList.Add(new OleDbParameter("@BQYDJSE", entity.BQYDJSE));
                }

                if (!string.IsNullOrEmpty(entity.BY))
                {
                    sql += "@BY,";
                    parameterList.Add(new OleDbParameter("@BY", entity.BY));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.JMXZDM))
                {
                    sql += "@JMXZDM,";
                    parameterList.Add(new OleDbParameter("@JMXZDM", entity.JMXZDM));
                }

                if (!string.IsNullOrEmpty(entity.JMXZMC))
                {
                    sql += "@JMXZMC,";
                    parameterList.Add(new OleDbParameter("@JMXZMC", entity.JMXZMC));
                }

                if (!string.IsNullOrEmpty(entity.LC))
                {
                    sql += "@LC,";
                    parameterList.Add(new OleDbParameter("@LC", entity.LC));
                }

                if (!string.IsNullOrEmpty(entity.QCYE))
                {
                    sql += "@QCYE,";
                    parameterList.Add(new OleDbParameter("@QCYE", entity.QCYE));
                }

                if (!string.IsNullOrEmpty(entity.QMYE))
                {
                    sql += "@QMYE,";
                    parameterList.Add(new OleDbParameter("@QMYE", entity.QMYE));
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Trims the comma after the last placeholder before the list is closed. The same
                // at-least-one-field assumption as the column list applies.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // The integer from ExecuteCompilation is returned unchanged; the delete method
                // below documents it as the number of affected rows.
                return base.ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改简易征收免税明细表_减免项目表的数据
        /// </summary>
        /// <param name="entity">简易征收免税明细表_减免项目实体</param>
        public int UpdateUC_SB_SMALL_ZZSJMMXB_JMXM(UC_SB_SMALL_ZZSJMMXB_JMXMEntity entity)
        {
            try
            {
                // Every column except ZJ is always written. A field that is null or empty is
                // stored as DBNull, so an update clears any column the entity leaves empty. The
                // insert, by contrast, omits such columns.
                string sql = "update [UC_SB_SMALL_ZZSJMMXB_JMXM] set ";

                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                // Both branches append the same SET text and differ only in the parameter value.
                // Because of that, the placeholder count and order stay fixed whatever the entity
                // holds.
                if (!string.IsNullOrEmpty(entity.BQFSE))
                {
                     sql += "[BQFSE] = @BQFSE,";
                     parameterList.Add(new OleDbParameter("@BQFSE", entity.BQFSE));
                }
                else
                {
                     sql += "[BQFSE] = @BQFSE,";
                     parameterList.Add(new OleDbParameter("@BQFSE", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BQSJDJSE))
                {
                     sql += "[BQSJDJSE] = @BQSJDJSE,";
                     parameterList.Add(new OleDbParameter("@BQSJDJSE", entity.BQSJDJSE));
                }
                else
                {
                     sql += "[BQSJDJSE] = @BQSJDJSE,";
                     parameterList.Add(new OleDbParameter("@BQSJDJSE", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BQYDJSE))
                {
                     sql += "[BQYDJSE] = @BQYDJSE,";
                     parameterList.Add(new OleDbParameter("@BQYDJSE", entity.BQYDJSE));
                }
                else
                {
                     sql += "[BQYDJSE] = @BQYDJSE,";
                     parameterList.Add(new OleDbParameter("@BQYDJSE", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BY))
                {
                     sql += "[BY] = @BY,";
                     parameterList.Add(new OleDbParameter("@BY", entity.BY));
                }
                else
                {
                     sql += "[BY] = @BY,";
                     parameterList.Add(new OleDbParameter("@BY", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                     sql += "[CZWDBH] = @CZWDBH,";
                     parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                     sql += "[CZWDBH] = @CZWDBH,";
                     parameterList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }

                // A null CZWDXH is stored as DBNull; zero is stored as zero.
                if (entity.CZWDXH != null)
                {
                     sql += "[CZWDXH] = @CZWDXH,";
                     parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                     sql += "[CZWDXH] = @CZWDXH,";
                     parameterList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.JMXZDM))
                {
                     sql += "[JMXZDM] = @JMXZDM,";
                     parameterList.Add(new OleDbParameter("@JMXZDM", entity.JMXZDM));
                }
                else
                {
                     sql += "[JMXZDM] = @JMXZDM,";
                     parameterList.Add(new OleDbParameter("@JMXZDM", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.JMXZMC))
                {
                     sql += "[JMXZMC] = @JMXZMC,";
                     parameterList.Add(new OleDbParameter("@JMXZMC", entity.JMXZMC));
                }
                else
                {
                     sql += "[JMXZMC] = @JMXZMC,";
                     parameterList.Add(new OleDbParameter("@JMXZMC", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.LC))
                {
                     sql += "[LC] = @LC,";
                     parameterList.Add(new OleDbParameter("@LC", entity.LC));
                }
                else
                {
                     sql += "[LC] = @LC,";
                     parameterList.Add(new OleDbParameter("@LC", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.QCYE))
                {
                     sql += "[QCYE] = @QCYE,";
                     parameterList.Add(new OleDbParameter("@QCYE", entity.QCYE));
                }
                else
                {
                     sql += "[QCYE] = @QCYE,";
                     parameterList.Add(new OleDbParameter("@QCYE", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.QMYE))
                {
                     sql += "[QMYE] = @QMYE,";
                     parameterList.Add(new OleDbParameter("@QMYE", entity.QMYE));
                }
                else
                {
                     sql += "[QMYE] = @QMYE,";
                     parameterList.Add(new OleDbParameter("@QMYE", DBNull.Value));
                }

                // Eleven SET clauses are always appended, so a trailing comma is always there to
                // trim.
                sql = sql.Substring(0, sql.Length - 1);
                // The key condition and its parameter come last. This keeps the parameter list in
                // the same order as the placeholders for positional binding. If no row has this
                // ZJ, nothing changes.
                sql += " where ZJ = @ZJ";
                parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return base.ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据guid删除简易征收免税明细表_减免项目表的指定数据
        /// </summary>
        /// <param name="deleteGUID">根据guid删除(一般不建议根据guid删除数据)</param>
        public int DeleteUC_SB_SMALL_ZZSJMMXB_JMXM(string deleteGUID)
        {
            try
            {
                // This is an exact match on ZJ, so only rows with exactly this key are removed.
                string sql = "delete from [UC_SB_SMALL_ZZSJMMXB_JMXM] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return base.ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据Czwdbh删除简易征收免税明细表_减免项目表的数据
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>删除返回影响行数</returns>
        public int DeleteUC_SB_SMALL_ZZSJMMXB_JMXMByCZWDBH(string CZWDBH)
        {
            try
            {
                // Every row whose CZWDBH equals the argument is removed, which can be many rows in
                // one call. The match is exact, unlike the LIKE filter on CZWDBH in the filter
                // method.
                string sql = "delete from [UC_SB_SMALL_ZZSJMMXB_JMXM] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // The count returned can be zero when no row has this CZWDBH.
                return base.ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }          
        }
    }
}
