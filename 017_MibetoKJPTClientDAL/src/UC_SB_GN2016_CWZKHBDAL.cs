/*
 * Reads and writes rows of the UC_SB_GN2016_CWZKHB table through OLE DB, using the ExecuteQuery
 * and ExecuteCompilation helpers inherited from GLYWWLBaseDAL. Each method builds a SQL text and a
 * list of OleDbParameter objects and passes both to one of those helpers; ExecuteQuery also
 * receives the column map built in the constructor. Rows are keyed by the ZJ column: the
 * single-row lookup, the update and the single delete all match on it, while the bulk delete
 * matches on CZWDBH. The filter and insert builders include only the fields that are set, while
 * the update writes every non-key column and turns unset ones into database NULL. Each catch block
 * rethrows, so callers receive the helpers' exceptions.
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
    /// Its only field is the column map, filled once in the constructor; the SQL text and parameter
    /// list for each call are built in local variables, so calls do not share query state through
    /// this class.
    /// </summary>
    public class UC_SB_GN2016_CWZKHBDAL : GLYWWLBaseDAL
    {
        #region EntityMap
        /// <summary>
        /// Maps each column name to the entity member of the same name for ExecuteQuery; all 16
        /// entries are identical pairs. A new column has to be added here and also in the filter,
        /// insert and update builders below to take part in every path.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Dictionary.Add throws ArgumentException on a repeated key, so duplicating one of these
        /// lines makes construction of the class fail.
        /// </summary>
        public UC_SB_GN2016_CWZKHBDAL()
        {

            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("HJ", "HJ");
            entityMap.Add("JNFGLJY", "JNFGLJY");
            entityMap.Add("JNGLJY", "JNGLJY");
            entityMap.Add("JWFGLJY", "JWFGLJY");
            entityMap.Add("JWGLJY", "JWGLJY");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("HFSM", "HFSM");
        }
        #endregion
        /// <summary>
        /// 通过GUID查询单条记录
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>实体</returns>
        public UC_SB_GN2016_CWZKHBEntity QueryUC_SB_GN2016_CWZKHBByGUID(string queryGUID)
        {
            try
            {
                // The incoming value is bound as a parameter rather than spliced into the SQL
                // text, and it is compared against the key column ZJ.
                string commandText = "select * from [UC_SB_GN2016_CWZKHB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // The map lets ExecuteQuery match result columns to entity members; the same map
                // instance is passed by every query method in this class.
                List<UC_SB_GN2016_CWZKHBEntity> _list = this.ExecuteQuery<UC_SB_GN2016_CWZKHBEntity>(commandText, parms, CommandType.Text, entityMap);
                // If several rows share the key, only the first one in the returned list is used;
                // a missing row gives null rather than an exception, so callers must test the
                // result for null.
                if (_list.Count > 0)
                {
                    return _list[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Rethrows whatever the parameter setup or the helper raised; nothing is logged,
                // wrapped or recovered here.
                throw ex;//抛出异常
            }
        }
        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <returns>查询列表</returns>
        public List<UC_SB_GN2016_CWZKHBEntity> QueryUC_SB_GN2016_CWZKHBAll()
        {
            try
            {
                string commandText = "select * from [UC_SB_GN2016_CWZKHB]";
                // Uses the overload without a parameter list because this text has no
                // placeholders.
                List<UC_SB_GN2016_CWZKHBEntity> _list = this.ExecuteQuery<UC_SB_GN2016_CWZKHBEntity>(commandText, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so a caller that iterates the
                // result must test for null first.
                if (_list.Count > 0)
                {
                    return _list;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;//抛出异常
            }
        }
        /// <summary>
        /// 按条件查询
        /// </summary>
        /// <param name="entity">条件实体</param>
        /// <returns>查询列表</returns>
        public List<UC_SB_GN2016_CWZKHBEntity> ScreenUC_SB_GN2016_CWZKHB(UC_SB_GN2016_CWZKHBEntity entity)
        {
            try
            {
                // OleDb binds parameters by position rather than by name, so each clause below
                // appends its placeholder and adds its parameter in the same step to keep the two
                // lists in the same order.
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // The always-true 1=1 lets every optional clause start with " and" no matter which
                // ones are appended; with no field set, the statement selects the whole table. For
                // example, BZ = "x" and XM = "y" with everything else empty gives "... where 1=1
                // and [BZ] = @BZ and [XM] = @XM" with parameters @BZ then @XM.
                string commandText = "select * from [UC_SB_GN2016_CWZKHB] where 1=1";

                // A null entity raises NullReferenceException here, which the catch rethrows.
                // String fields are skipped when null or empty, so an empty string cannot be used
                // to search for empty columns; each condition is exact equality.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandText += " and [BBXMBM] = @BBXMBM";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandText += " and [BBXMMC] = @BBXMMC";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    commandText += " and [BZ] = @BZ";
                    parms.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += " and [CZWDBH] = @CZWDBH";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null, unlike the string fields, so any non-null
                // value becomes a filter.
                if (entity.CZWDXH != null)
                {
                    commandText += " and [CZWDXH] = @CZWDXH";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    commandText += " and [GXR] = @GXR";
                    parms.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    commandText += " and [GXSJ] = @GXSJ";
                    parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    commandText += " and [HC] = @HC";
                    parms.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    commandText += " and [HJ] = @HJ";
                    parms.Add(new OleDbParameter("@HJ", entity.HJ));
                }
                if (!string.IsNullOrEmpty(entity.JNFGLJY))
                {
                    commandText += " and [JNFGLJY] = @JNFGLJY";
                    parms.Add(new OleDbParameter("@JNFGLJY", entity.JNFGLJY));
                }
                if (!string.IsNullOrEmpty(entity.JNGLJY))
                {
                    commandText += " and [JNGLJY] = @JNGLJY";
                    parms.Add(new OleDbParameter("@JNGLJY", entity.JNGLJY));
                }
                if (!string.IsNullOrEmpty(entity.JWFGLJY))
                {
                    commandText += " and [JWFGLJY] = @JWFGLJY";
                    parms.Add(new OleDbParameter("@JWFGLJY", entity.JWFGLJY));
                }
                if (!string.IsNullOrEmpty(entity.JWGLJY))
                {
                    commandText += " and [JWGLJY] = @JWGLJY";
                    parms.Add(new OleDbParameter("@JWGLJY", entity.JWGLJY));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    commandText += " and [XM] = @XM";
                    parms.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.HFSM))
                {
                    commandText += " and [HFSM] = @HFSM";
                    parms.Add(new OleDbParameter("@HFSM", entity.HFSM));
                }
                // A set ZJ narrows the result to rows with that key, combined with any other
                // filters; all filters are joined with AND.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += " and [ZJ] = @ZJ";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                List<UC_SB_GN2016_CWZKHBEntity> _list = this.ExecuteQuery<UC_SB_GN2016_CWZKHBEntity>(commandText, parms, CommandType.Text, entityMap);
                // As with the full query, no match returns null rather than an empty list.
                if (_list.Count > 0)
                {
                    return _list;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;//抛出异常
            }
        }
        /// <summary>
        /// 插入记录
        /// </summary>
        public int InsertUC_SB_GN2016_CWZKHB(UC_SB_GN2016_CWZKHBEntity entity)
        {
            try
            {
                // The column list and the values list are built in two separate passes that test
                // the same fields with the same conditions in the same order, which keeps column N
                // paired with placeholder N and parameter N. Changing one pass without the other
                // would bind values to the wrong columns.
                string commandText = "insert into [UC_SB_GN2016_CWZKHB](";

                // Null or empty fields are left out of the statement, so their stored value is
                // whatever the database gives an omitted column. Example: only BBXMBM = "a" and ZJ
                // = "k" set gives "insert into [UC_SB_GN2016_CWZKHB]([BBXMBM],[ZJ]) values
                // (@BBXMBM,@ZJ)".
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandText += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandText += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    commandText += "[BZ],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "[CZWDBH],";
                }
                // CZWDXH uses a null test here too, so it is written whenever it has any value.
                if (entity.CZWDXH != null)
                {
                    commandText += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    commandText += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    commandText += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    commandText += "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    commandText += "[HJ],";
                }
                if (!string.IsNullOrEmpty(entity.JNFGLJY))
                {
                    commandText += "[JNFGLJY],";
                }
                if (!string.IsNullOrEmpty(entity.JNGLJY))
                {
                    commandText += "[JNGLJY],";
                }
                if (!string.IsNullOrEmpty(entity.JWFGLJY))
                {
                    commandText += "[JWFGLJY],";
                }
                if (!string.IsNullOrEmpty(entity.JWGLJY))
                {
                    commandText += "[JWGLJY],";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    commandText += "[XM],";
                }
                if (!string.IsNullOrEmpty(entity.HFSM))
                {
                    commandText += "[HFSM],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += "[ZJ],";
                }


                // Drops the comma left after the last appended column. This relies on at least one
                // field being set, because the last character is removed whatever it is.
                commandText = commandText.Substring(0, commandText.Length - 1);

                commandText += ") values (";

                // Parameters are created only in this second pass, in the same order as their
                // placeholders, because OleDb binds them by position.
                List<OleDbParameter> parms = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandText += "@BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandText += "@BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    commandText += "@BZ,";
                    parms.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "@CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    commandText += "@CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    commandText += "@GXR,";
                    parms.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    commandText += "@GXSJ,";
                    parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    commandText += "@HC,";
                    parms.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    commandText += "@HJ,";
                    parms.Add(new OleDbParameter("@HJ", entity.HJ));
                }
                if (!string.IsNullOrEmpty(entity.JNFGLJY))
                {
                    commandText += "@JNFGLJY,";
                    parms.Add(new OleDbParameter("@JNFGLJY", entity.JNFGLJY));
                }
                if (!string.IsNullOrEmpty(entity.JNGLJY))
                {
                    commandText += "@JNGLJY,";
                    parms.Add(new OleDbParameter("@JNGLJY", entity.JNGLJY));
                }
                if (!string.IsNullOrEmpty(entity.JWFGLJY))
                {
                    commandText += "@JWFGLJY,";
                    parms.Add(new OleDbParameter("@JWFGLJY", entity.JWFGLJY));
                }
                if (!string.IsNullOrEmpty(entity.JWGLJY))
                {
                    commandText += "@JWGLJY,";
                    parms.Add(new OleDbParameter("@JWGLJY", entity.JWGLJY));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    commandText += "@XM,";
                    parms.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.HFSM))
                {
                    commandText += "@HFSM,";
                    parms.Add(new OleDbParameter("@HFSM", entity.HFSM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += "@ZJ,";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Same trim for the values list, under the same rule that at least one field is
                // set.
                commandText = commandText.Substring(0, commandText.Length - 1);

                commandText += ")";

                // Returns the int reported by ExecuteCompilation without change.
                return this.ExecuteCompilation(commandText, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;//抛出异常
            }
        }
        /// <summary>
        /// 按条件修改记录
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>是否修改成功</returns>
        public int UpdateUC_SB_GN2016_CWZKHB(UC_SB_GN2016_CWZKHBEntity entity)
        {
            try
            {
                // Unlike insert and filter, every non-key column is always written. A null or
                // empty field is sent as DBNull.Value, so an update clears any column that the
                // entity leaves unset; to change one field, a caller must pass a fully loaded row,
                // such as one from QueryUC_SB_GN2016_CWZKHBByGUID.
                string commandText = "update [UC_SB_GN2016_CWZKHB] set ";
                List<OleDbParameter> parms = new List<OleDbParameter>();

                // Both branches append the same SET text and differ only in the bound value. The
                // 15 SET pairs plus the key give 16 parameters on every call, always in the same
                // order.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandText += "[BBXMBM] = @BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    commandText += "[BBXMBM] = @BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandText += "[BBXMMC] = @BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    commandText += "[BBXMMC] = @BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    commandText += "[BZ] = @BZ,";
                    parms.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    commandText += "[BZ] = @BZ,";
                    parms.Add(new OleDbParameter("@BZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "[CZWDBH] = @CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    commandText += "[CZWDBH] = @CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH again uses a null test instead of the string check, so only a null value
                // clears it.
                if (entity.CZWDXH != null)
                {
                    commandText += "[CZWDXH] = @CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    commandText += "[CZWDXH] = @CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    commandText += "[GXR] = @GXR,";
                    parms.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    commandText += "[GXR] = @GXR,";
                    parms.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    commandText += "[GXSJ] = @GXSJ,";
                    parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    commandText += "[GXSJ] = @GXSJ,";
                    parms.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    commandText += "[HC] = @HC,";
                    parms.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    commandText += "[HC] = @HC,";
                    parms.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    commandText += "[HJ] = @HJ,";
                    parms.Add(new OleDbParameter("@HJ", entity.HJ));
                }
                else
                {
                    commandText += "[HJ] = @HJ,";
                    parms.Add(new OleDbParameter("@HJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JNFGLJY))
                {
                    commandText += "[JNFGLJY] = @JNFGLJY,";
                    parms.Add(new OleDbParameter("@JNFGLJY", entity.JNFGLJY));
                }
                else
                {
                    commandText += "[JNFGLJY] = @JNFGLJY,";
                    parms.Add(new OleDbParameter("@JNFGLJY", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JNGLJY))
                {
                    commandText += "[JNGLJY] = @JNGLJY,";
                    parms.Add(new OleDbParameter("@JNGLJY", entity.JNGLJY));
                }
                else
                {
                    commandText += "[JNGLJY] = @JNGLJY,";
                    parms.Add(new OleDbParameter("@JNGLJY", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JWFGLJY))
                {
                    commandText += "[JWFGLJY] = @JWFGLJY,";
                    parms.Add(new OleDbParameter("@JWFGLJY", entity.JWFGLJY));
                }
                else
                {
                    commandText += "[JWFGLJY] = @JWFGLJY,";
                    parms.Add(new OleDbParameter("@JWFGLJY", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JWGLJY))
                {
                    commandText += "[JWGLJY] = @JWGLJY,";
                    parms.Add(new OleDbParameter("@JWGLJY", entity.JWGLJY));
                }
                else
                {
                    commandText += "[JWGLJY] = @JWGLJY,";
                    parms.Add(new OleDbParameter("@JWGLJY", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    commandText += "[XM] = @XM,";
                    parms.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    commandText += "[XM] = @XM,";
                    parms.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HFSM))
                {
                    commandText += "[HFSM] = @HFSM,";
                    parms.Add(new OleDbParameter("@HFSM", entity.HFSM));
                }
                else
                {
                    commandText += "[HFSM] = @HFSM,";
                    parms.Add(new OleDbParameter("@HFSM", DBNull.Value));
                }


                // Removes the comma after the last SET pair; the SET list is never empty, so the
                // removed character is always that comma.
                commandText = commandText.Substring(0, commandText.Length - 1);
                //ZJ为必填字段
                commandText += " where ZJ = @ZJ";
                // The key parameter is added last to match the WHERE placeholder at the end of the
                // text. ZJ never appears in the SET list, so an update cannot change a row's key,
                // and its value is not checked before the call.
                parms.Add(new OleDbParameter("@ZJ", entity.ZJ));

                // The returned int comes straight from ExecuteCompilation for the built statement.
                return this.ExecuteCompilation(commandText, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;//抛出异常
            }
        }
        /// <summary>
        /// 通过唯一GUID删除一条记录
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>是否删除成功</returns>
        public int DeleteUC_SB_GN2016_CWZKHB(string deleteGUID)
        {
            try
            {
                // Matches on the key column ZJ, the same column used by the lookup and the update.
                string commandText = "delete from [UC_SB_GN2016_CWZKHB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // Returns ExecuteCompilation's int for the delete without change.
                return this.ExecuteCompilation(commandText, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;//抛出异常
            }
        }
        /// <summary>
        /// 批单位编号删除多条记录
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>是否删除</returns>
        public int DeleteUC_SB_GN2016_CWZKHBALL(string deleteGUID)
        {
            try
            {
                // Matches on CZWDBH rather than the key, so every row carrying that value is
                // removed by one statement, which may be many rows or none.
                string commandText = "delete from [UC_SB_GN2016_CWZKHB] where [CZWDBH] = @DeleteGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // As with the single delete, the int from ExecuteCompilation is passed back to the
                // caller unchanged.
                return this.ExecuteCompilation(commandText, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;//抛出异常
            }
        }
    }
}
