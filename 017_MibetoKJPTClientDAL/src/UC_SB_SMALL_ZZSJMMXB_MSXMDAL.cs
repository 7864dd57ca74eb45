/*
 * Reads and writes rows of the UC_SB_SMALL_ZZSJMMXB_MSXM table and maps them to
 * UC_SB_SMALL_ZZSJMMXB_MSXMEntity objects. Every method builds a SQL string and a matching list of
 * OleDb parameters, then passes both with CommandType.Text to ExecuteQuery or ExecuteCompilation
 * inherited from VATBaseDAL. The reading methods also pass entityMap, which the constructor fills
 * once and every call on the instance shares. ZJ serves as the row key for lookup, update and
 * single-row delete, while CZWDBH lets a whole group of rows be deleted at once. Insert and screen
 * include a column only when its entity field holds a value, whereas update writes every non-key
 * column on each call.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Data.SQLite;

using System.Data.Common;


namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Data access for one table on top of VATBaseDAL; its only instance state is the column map,
    /// which no method changes after construction.
    /// </summary>
    public class UC_SB_SMALL_ZZSJMMXB_MSXMDAL : VATBaseDAL
    {
        //定义实体字段与数据库的映射关系
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills entityMap with twelve pairs, one for each column the methods below reference, and
        /// each maps a property name to the identical column name. Dictionary.Add throws on a
        /// duplicate key, so a new column needs a unique entry here as well as handling in each
        /// SQL-building method.
        /// </summary>
        public UC_SB_SMALL_ZZSJMMXB_MSXMDAL()
        {
            entityMap.Add("BY", "BY");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("JMXZDM", "JMXZDM");
            entityMap.Add("JMXZMC", "JMXZMC");
            entityMap.Add("KCHMSXSE", "KCHMSXSE");
            entityMap.Add("LC", "LC");
            entityMap.Add("MSE", "MSE");
            entityMap.Add("MSXSEDYDJXSE", "MSXSEDYDJXSE");
            entityMap.Add("MSXSEKCXMBQSJKCJE", "MSXSEKCXMBQSJKCJE");
            entityMap.Add("MZZZSXMXSE", "MZZZSXMXSE");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// Looks up rows by ZJ and returns the first mapped entity, or null when nothing matches;
        /// if several rows share the ZJ, only result[0] is returned and the rest are ignored.
        /// </summary>
        public UC_SB_SMALL_ZZSJMMXB_MSXMEntity QueryUC_SB_SMALL_ZZSJMMXB_MSXMByGUID(string queryGUID)
        {
            try
            {
                var sql = "select * from [UC_SB_SMALL_ZZSJMMXB_MSXM] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // Only one placeholder and one parameter exist here, so OleDb's positional binding
                // cannot misalign them.
                paras.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_SMALL_ZZSJMMXB_MSXMEntity> result = this.ExecuteQuery<UC_SB_SMALL_ZZSJMMXB_MSXMEntity>(sql, paras, CommandType.Text, entityMap);
                // A missing row gives null rather than an exception, so callers must test the
                // result before using it.
                if (result.Count > 0)
                {
                    return result[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns every row; the statement has no order by clause, so row order is whatever the
        /// database yields.
        /// </summary>
        public List<UC_SB_SMALL_ZZSJMMXB_MSXMEntity> QueryUC_SB_SMALL_ZZSJMMXB_MSXMAll()
        {
            try
            {
                //通过SQL脚本查询全部数据
                var sql = "select * from [UC_SB_SMALL_ZZSJMMXB_MSXM]";
                // This ExecuteQuery overload takes no parameter list, because the statement has no
                // placeholders.
                List<UC_SB_SMALL_ZZSJMMXB_MSXMEntity> result = this.ExecuteQuery<UC_SB_SMALL_ZZSJMMXB_MSXMEntity>(sql, CommandType.Text, entityMap);
                // An empty result set becomes null rather than an empty list, so callers must
                // check for null before iterating.
                if (result.Count > 0)
                {
                    return result;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<UC_SB_SMALL_ZZSJMMXB_MSXMEntity> ScreenUC_SB_SMALL_ZZSJMMXB_MSXM(UC_SB_SMALL_ZZSJMMXB_MSXMEntity entity)
        {
            try
            {
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // The constant 1=1 condition lets every optional filter be appended the same way
                // as " and ...", whether or not an earlier filter was added.
                var sql = "select * from [UC_SB_SMALL_ZZSJMMXB_MSXM] where 1=1";
                if (!string.IsNullOrEmpty(entity.BY))
                {
                    // The wildcards are joined around the parameter inside the SQL, so the value
                    // stays a bound parameter, but any % or _ it contains still acts as a LIKE
                    // wildcard.
                    sql = sql + " and [BY] like '%'+@BY+'%'";
                    paras.Add(new OleDbParameter("@BY", entity.BY));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    paras.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is a nullable value, so it is tested with HasValue and compared with =
                // instead of LIKE.
                if (entity.CZWDXH.HasValue)
                {
                    sql = sql + " and [CZWDXH] = @CZWDXH";
                    paras.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.JMXZDM))
                {
                    sql = sql + " and [JMXZDM] like '%'+@JMXZDM+'%'";
                    paras.Add(new OleDbParameter("@JMXZDM", entity.JMXZDM));
                }
                if (!string.IsNullOrEmpty(entity.JMXZMC))
                {
                    sql = sql + " and [JMXZMC] like '%'+@JMXZMC+'%'";
                    paras.Add(new OleDbParameter("@JMXZMC", entity.JMXZMC));
                }
                if (!string.IsNullOrEmpty(entity.KCHMSXSE))
                {
                    sql = sql + " and [KCHMSXSE] like '%'+@KCHMSXSE+'%'";
                    paras.Add(new OleDbParameter("@KCHMSXSE", entity.KCHMSXSE));
                }
                if (!string.IsNullOrEmpty(entity.LC))
                {
                    sql = sql + " and [LC] like '%'+@LC+'%'";
                    paras.Add(new OleDbParameter("@LC", entity.LC));
                }
                if (!string.IsNullOrEmpty(entity.MSE))
                {
                    sql = sql + " and [MSE] like '%'+@MSE+'%'";
                    paras.Add(new OleDbParameter("@MSE", entity.MSE));
                }
                if (!string.IsNullOrEmpty(entity.MSXSEDYDJXSE))
                {
                    sql = sql + " and [MSXSEDYDJXSE] like '%'+@MSXSEDYDJXSE+'%'";
                    paras.Add(new OleDbParameter("@MSXSEDYDJXSE", entity.MSXSEDYDJXSE));
                }
                if (!string.IsNullOrEmpty(entity.MSXSEKCXMBQSJKCJE))
                {
                    sql = sql + " and [MSXSEKCXMBQSJKCJE] like '%'+@MSXSEKCXMBQSJKCJE+'%'";
                    paras.Add(new OleDbParameter("@MSXSEKCXMBQSJKCJE", entity.MSXSEKCXMBQSJKCJE));
                }
                if (!string.IsNullOrEmpty(entity.MZZZSXMXSE))
                {
                    sql = sql + " and [MZZZSXMXSE] like '%'+@MZZZSXMXSE+'%'";
                    paras.Add(new OleDbParameter("@MZZZSXMXSE", entity.MZZZSXMXSE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + " and [ZJ] like '%'+@ZJ+'%'";
                    paras.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Results are sorted by CZWDXH whatever filters were applied, so the order stays
                // the same across different screens.
                sql = sql + " order by [CZWDXH]";
                List<UC_SB_SMALL_ZZSJMMXB_MSXMEntity> result = this.ExecuteQuery<UC_SB_SMALL_ZZSJMMXB_MSXMEntity>(sql, paras, CommandType.Text, entityMap);
                // As in the other list queries, no match yields null, not an empty list.
                if (result.Count > 0)
                {
                    return result;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int InsertUC_SB_SMALL_ZZSJMMXB_MSXM(UC_SB_SMALL_ZZSJMMXB_MSXMEntity entity)
        {
            try
            {
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // Empty strings count as absent, like null, because the tests use IsNullOrEmpty,
                // so insert never writes an empty text field.
                var sql = "insert into [UC_SB_SMALL_ZZSJMMXB_MSXM](";
                if (!string.IsNullOrEmpty(entity.BY))
                {
                    sql = sql + "[BY],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "[CZWDBH],";
                }
                if (entity.CZWDXH.HasValue)
                {
                    sql = sql + "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.JMXZDM))
                {
                    sql = sql + "[JMXZDM],";
                }
                if (!string.IsNullOrEmpty(entity.JMXZMC))
                {
                    sql = sql + "[JMXZMC],";
                }
                if (!string.IsNullOrEmpty(entity.KCHMSXSE))
                {
                    sql = sql + "[KCHMSXSE],";
                }
                if (!string.IsNullOrEmpty(entity.LC))
                {
                    sql = sql + "[LC],";
                }
                if (!string.IsNullOrEmpty(entity.MSE))
                {
                    sql = sql + "[MSE],";
                }
                if (!string.IsNullOrEmpty(entity.MSXSEDYDJXSE))
                {
                    sql = sql + "[MSXSEDYDJXSE],";
                }
                if (!string.IsNullOrEmpty(entity.MSXSEKCXMBQSJKCJE))
                {
                    sql = sql + "[MSXSEKCXMBQSJKCJE],";
                }
                if (!string.IsNullOrEmpty(entity.MZZZSXMXSE))
                {
                    sql = sql + "[MZZZSXMXSE],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + "[ZJ],";
                }
                //删除最后一个","
                sql = sql.Substring(0, sql.Length - 1);
                // The values pass also fills paras, in the same order as the placeholders appear,
                // which OleDb's positional binding relies on.
                sql = sql + ") values (";
                if (!string.IsNullOrEmpty(entity.BY))
                {
                    sql = sql + "@BY,";
                    paras.Add(new OleDbParameter("@BY", entity.BY));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "@CZWDBH,";
                    paras.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH.HasValue)
                {
                    sql = sql + "@CZWDXH,";
                    paras.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.JMXZDM))
                {
                    sql = sql + "@JMXZDM,";
                    paras.Add(new OleDbParameter("@JMXZDM", entity.JMXZDM));
                }
                if (!string.IsNullOrEmpty(entity.JMXZMC))
                {
                    sql = sql + "@JMXZMC,";
                    paras.Add(new OleDbParameter("@JMXZMC", entity.JMXZMC));
                }
                if (!string.IsNullOrEmpty(entity.KCHMSXSE))
                {
                    sql = sql + "@KCHMSXSE,";
                    paras.Add(new OleDbParameter("@KCHMSXSE", entity.KCHMSXSE));
                }
                if (!string.IsNullOrEmpty(entity.LC))
                {
                    sql = sql + "@LC,";
                    paras.Add(new OleDbParameter("@LC", entity.LC));
                }
                if (!string.IsNullOrEmpty(entity.MSE))
                {
                    sql = sql + "@MSE,";
                    paras.Add(new OleDbParameter("@MSE", entity.MSE));
                }
                if (!string.IsNullOrEmpty(entity.MSXSEDYDJXSE))
                {
                    sql = sql + "@MSXSEDYDJXSE,";
                    paras.Add(new OleDbParameter("@MSXSEDYDJXSE", entity.MSXSEDYDJXSE));
                }
                if (!string.IsNullOrEmpty(entity.MSXSEKCXMBQSJKCJE))
                {
                    sql = sql + "@MSXSEKCXMBQSJKCJE,";
                    paras.Add(new OleDbParameter("@MSXSEKCXMBQSJKCJE", entity.MSXSEKCXMBQSJKCJE));
                }
                if (!string.IsNullOrEmpty(entity.MZZZSXMXSE))
                {
                    sql = sql + "@MZZZSXMXSE,";
                    paras.Add(new OleDbParameter("@MZZZSXMXSE", entity.MZZZSXMXSE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + "@ZJ,";
                    paras.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                //删除最后一个","
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + ")";
                // ExecuteCompilation's integer result goes straight back to the caller.
                return this.ExecuteCompilation(sql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Overwrites every non-key column of the row whose ZJ equals entity.ZJ, so any field not
        /// set on entity is cleared to NULL rather than kept. ZJ appears only in the where clause
        /// and is never changed. The statement text is the same on every call and only the bound
        /// values differ. If no row has that ZJ, nothing is modified.
        /// </summary>
        public int UpdateUC_SB_SMALL_ZZSJMMXB_MSXM(UC_SB_SMALL_ZZSJMMXB_MSXMEntity entity)
        {
            try
            {
                var sql = "update [UC_SB_SMALL_ZZSJMMXB_MSXM] set ";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // Both branches append the same assignment text and differ only in the bound
                // value: a null or empty string becomes DBNull.Value, so an empty string is stored
                // as NULL.
                if (!string.IsNullOrEmpty(entity.BY))
                {
                    sql = sql + "[BY] = @BY,";
                    paras.Add(new OleDbParameter("@BY", entity.BY));
                }
                else
                {
                    sql = sql + "[BY] = @BY,";
                    paras.Add(new OleDbParameter("@BY", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "[CZWDBH] = @CZWDBH,";
                    paras.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql = sql + "[CZWDBH] = @CZWDBH,";
                    paras.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // A CZWDXH without a value is also written as NULL, so the nullable field's
                // missing state is saved as-is.
                if (entity.CZWDXH.HasValue)
                {
                    sql = sql + "[CZWDXH] = @CZWDXH,";
                    paras.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql = sql + "[CZWDXH] = @CZWDXH,";
                    paras.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JMXZDM))
                {
                    sql = sql + "[JMXZDM] = @JMXZDM,";
                    paras.Add(new OleDbParameter("@JMXZDM", entity.JMXZDM));
                }
                else
                {
                    sql = sql + "[JMXZDM] = @JMXZDM,";
                    paras.Add(new OleDbParameter("@JMXZDM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JMXZMC))
                {
                    sql = sql + "[JMXZMC] = @JMXZMC,";
                    paras.Add(new OleDbParameter("@JMXZMC", entity.JMXZMC));
                }
                else
                {
                    sql = sql + "[JMXZMC] = @JMXZMC,";
                    paras.Add(new OleDbParameter("@JMXZMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.KCHMSXSE))
                {
                    sql = sql + "[KCHMSXSE] = @KCHMSXSE,";
                    paras.Add(new OleDbParameter("@KCHMSXSE", entity.KCHMSXSE));
                }
                else
                {
                    sql = sql + "[KCHMSXSE] = @KCHMSXSE,";
                    paras.Add(new OleDbParameter("@KCHMSXSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LC))
                {
                    sql = sql + "[LC] = @LC,";
                    paras.Add(new OleDbParameter("@LC", entity.LC));
                }
                else
                {
                    sql = sql + "[LC] = @LC,";
                    paras.Add(new OleDbParameter("@LC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MSE))
                {
                    sql = sql + "[MSE] = @MSE,";
                    paras.Add(new OleDbParameter("@MSE", entity.MSE));
                }
                else
                {
                    sql = sql + "[MSE] = @MSE,";
                    paras.Add(new OleDbParameter("@MSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MSXSEDYDJXSE))
                {
                    sql = sql + "[MSXSEDYDJXSE] = @MSXSEDYDJXSE,";
                    paras.Add(new OleDbParameter("@MSXSEDYDJXSE", entity.MSXSEDYDJXSE));
                }
                else
                {
                    sql = sql + "[MSXSEDYDJXSE] = @MSXSEDYDJXSE,";
                    paras.Add(new OleDbParameter("@MSXSEDYDJXSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MSXSEKCXMBQSJKCJE))
                {
                    sql = sql + "[MSXSEKCXMBQSJKCJE] = @MSXSEKCXMBQSJKCJE,";
                    paras.Add(new OleDbParameter("@MSXSEKCXMBQSJKCJE", entity.MSXSEKCXMBQSJKCJE));
                }
                else
                {
                    sql = sql + "[MSXSEKCXMBQSJKCJE] = @MSXSEKCXMBQSJKCJE,";
                    paras.Add(new OleDbParameter("@MSXSEKCXMBQSJKCJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MZZZSXMXSE))
                {
                    sql = sql + "[MZZZSXMXSE] = @MZZZSXMXSE,";
                    paras.Add(new OleDbParameter("@MZZZSXMXSE", entity.MZZZSXMXSE));
                }
                else
                {
                    sql = sql + "[MZZZSXMXSE] = @MZZZSXMXSE,";
                    paras.Add(new OleDbParameter("@MZZZSXMXSE", DBNull.Value));
                }
                //删除最后一个","
                sql = sql.Substring(0, sql.Length - 1);
                // The key parameter is added after the eleven set parameters, which matches its
                // place as the last placeholder, as positional binding requires.
                sql = sql + " where ZJ = @ZJ";
                paras.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return this.ExecuteCompilation(sql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the rows whose ZJ equals deleteGUID and returns ExecuteCompilation's result; a
        /// value that matches no row deletes nothing.
        /// </summary>
        public int DeleteUC_SB_SMALL_ZZSJMMXB_MSXM(string deleteGUID)
        {
            try
            {
                var sql = "delete from [UC_SB_SMALL_ZZSJMMXB_MSXM] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return this.ExecuteCompilation(sql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes every row that shares the given CZWDBH in one statement, so it can remove many
        /// rows at once, unlike the ZJ-based delete. The comparison here is exact equality, unlike
        /// the LIKE matching the screen method uses for CZWDBH.
        /// </summary>
        public int DeleteUC_SB_SMALL_ZZSJMMXB_MSXMByCZWDBH(string CZWDBH)
        {
            try
            {
                var sql = "delete from [UC_SB_SMALL_ZZSJMMXB_MSXM] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return this.ExecuteCompilation(sql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
