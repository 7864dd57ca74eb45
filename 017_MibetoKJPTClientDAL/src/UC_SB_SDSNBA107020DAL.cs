/*
 * Reads and writes rows of the UC_SB_SDSNBA107020 table through the base class's ExecuteQuery and
 * ExecuteCompilation helpers, building each SQL statement as text with OleDb parameters. Queries
 * hand every call the same column-to-property map so result rows can be turned into
 * UC_SB_SDSNBA107020Entity objects. Row lookup, update and single delete key on the ZJ column,
 * while one delete keys on CZWDBH. The screen, insert and update methods build their SQL clause by
 * clause from whichever entity fields are filled, adding one parameter per placeholder in the same
 * order. Because OleDb binds parameters by position rather than by name, that order is what ties
 * each value to its column.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using System.Linq;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Holds no database state of its own beyond the column map; every public method builds one
    /// statement, runs it through an inherited helper and passes any exception on to the caller.
    /// </summary>
    public class UC_SB_SDSNBA107020DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Maps column names to entity property names for ExecuteQuery; every key here equals its
        /// value, and the map is shared by all three query methods, so a column missing from it is
        /// one the queries cannot map to the entity.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills the map once per instance; Dictionary.Add throws on a repeated key, so listing the
        /// same column twice would make construction fail.
        /// </summary>
        public UC_SB_SDSNBA107020DAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JMSDS", "JMSDS");
            entityMap.Add("NSTZE", "NSTZE");
            entityMap.Add("XGSF", "XGSF");
            entityMap.Add("XM", "XM");
            entityMap.Add("XMCB", "XMCB");
            entityMap.Add("XMSDS", "XMSDS");
            entityMap.Add("XMSR", "XMSR");
            entityMap.Add("YFTQJFY", "YFTQJFY");
            entityMap.Add("ZJ", "ZJ");
        }
        /// <summary>
        /// 根据查询条件，查询一个实体的数据
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_SDSNBA107020Entity QueryUC_SB_SDSNBA107020ByGUID(string queryGUID)
        {
            try
            {
                // Matches ZJ exactly, unlike the screen method, which matches ZJ as a substring.
                string strSql = "select * from [UC_SB_SDSNBA107020] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // The only parameter is bound to the single placeholder by position, so its name
                // does not have to match the one in the SQL.
                List<UC_SB_SDSNBA107020Entity> listEntity = ExecuteQuery<UC_SB_SDSNBA107020Entity>(strSql, parameters, CommandType.Text, entityMap);
                // When several rows share the same ZJ only the first returned row is kept, and the
                // rest are dropped.
                if (listEntity.Count>0)
                {
                    return listEntity[0];
                }
                // No matching row gives null rather than an exception, so callers must check the
                // result.
                return null;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 查询所有实体
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_SDSNBA107020Entity> QueryUC_SB_SDSNBA107020All()
        {
            try
            {
                // Reads the whole table with no filter or ordering, so row order is whatever the
                // database returns.
                string strSql = "select * from [UC_SB_SDSNBA107020]";
                List<UC_SB_SDSNBA107020Entity> listEntity = ExecuteQuery<UC_SB_SDSNBA107020Entity>(strSql, CommandType.Text, entityMap);
                if (listEntity.Count > 0)
                {
                    return listEntity;
                }
                // An empty table yields null instead of an empty list; callers that loop over the
                // result must test for null first.
                return null;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 筛选出满足条件的实体表
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public List<UC_SB_SDSNBA107020Entity> ScreenUC_SB_SDSNBA107020(UC_SB_SDSNBA107020Entity entity)
        {
            try
            {
                // The parameter list grows in step with the SQL text below, one entry per appended
                // condition, so the list order always matches placeholder order.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The always-true "1=1" lets every optional condition start with " and " whether
                // or not any earlier one was added; for example, with only XM filled the statement
                // becomes "... where 1=1 and [XM] like '%'+@XM+'%' order by [CZWDXH]".
                string strSql = "select * from [UC_SB_SDSNBA107020] where 1=1";
                ///查询条件 BBXMBM
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Text fields are matched as substrings by wrapping the parameter in '%'
                    // inside the SQL, so the value itself stays a parameter; a null or empty field
                    // adds no condition at all, and an entity with every field empty returns the
                    // whole table.
                    strSql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                ///查询条件 BBXMMC
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                ///查询条件 CZWDBH
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                ///查询条件 CZWDXH
                if (entity.CZWDXH != null)
                {
                    // CZWDXH is only checked against null, not for emptiness, and it is compared
                    // with "=" instead of "like", so it filters on an exact value.
                    strSql += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                ///查询条件 GXR
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += " and [GXR] like '%'+@GXR+'%'";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                ///查询条件 GXSJ
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                ///查询条件 HC
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += " and [HC] like '%'+@HC+'%'";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                ///查询条件 JMSDS
                if (!string.IsNullOrEmpty(entity.JMSDS))
                {
                    strSql += " and [JMSDS] like '%'+@JMSDS+'%'";
                    parameters.Add(new OleDbParameter("@JMSDS", entity.JMSDS));
                }
                ///查询条件 NSTZE
                if (!string.IsNullOrEmpty(entity.NSTZE))
                {
                    strSql += " and [NSTZE] like '%'+@NSTZE+'%'";
                    parameters.Add(new OleDbParameter("@NSTZE", entity.NSTZE));
                }
                ///查询条件 XGSF
                if (!string.IsNullOrEmpty(entity.XGSF))
                {
                    strSql += " and [XGSF] like '%'+@XGSF+'%'";
                    parameters.Add(new OleDbParameter("@XGSF", entity.XGSF));
                }
                ///查询条件 XM
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strSql += " and [XM] like '%'+@XM+'%'";
                    parameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                ///查询条件 XMCB
                if (!string.IsNullOrEmpty(entity.XMCB))
                {
                    strSql += " and [XMCB] like '%'+@XMCB+'%'";
                    parameters.Add(new OleDbParameter("@XMCB", entity.XMCB));
                }
                ///查询条件 XMSDS
                if (!string.IsNullOrEmpty(entity.XMSDS))
                {
                    strSql += " and [XMSDS] like '%'+@XMSDS+'%'";
                    parameters.Add(new OleDbParameter("@XMSDS", entity.XMSDS));
                }
                ///查询条件 XMSR
                if (!string.IsNullOrEmpty(entity.XMSR))
                {
                    strSql += " and [XMSR] like '%'+@XMSR+'%'";
                    parameters.Add(new OleDbParameter("@XMSR", entity.XMSR));
                }
                ///查询条件 YFTQJFY
                if (!string.IsNullOrEmpty(entity.YFTQJFY))
                {
                    strSql += " and [YFTQJFY] like '%'+@YFTQJFY+'%'";
                    parameters.Add(new OleDbParameter("@YFTQJFY", entity.YFTQJFY));
                }
                ///查询条件 ZJ
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // Even the ZJ key is matched by substring here, so a short ZJ fragment can
                    // return many rows.
                    strSql += " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }


                // Ordering is appended after all conditions, so every result list, filtered or
                // not, comes back sorted by CZWDXH.
                strSql += " order by [CZWDXH]";
                List<UC_SB_SDSNBA107020Entity> listEntity = ExecuteQuery<UC_SB_SDSNBA107020Entity>(strSql, parameters, CommandType.Text, entityMap);
                if (listEntity.Count > 0)
                {
                    return listEntity;
                }
                // No match gives null rather than an empty list, as in the other list queries.
                return null;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 插入实体
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_SDSNBA107020(UC_SB_SDSNBA107020Entity entity)
        {
            try
            {
                // The insert is built in two passes, first the column list and then the values
                // list; both passes use the same tests in the same order, so the n-th column
                // always lines up with the n-th placeholder and parameter.
                string strSql = "insert into [UC_SB_SDSNBA107020](";
                // Only filled fields become columns; a field that is null or empty is left out of
                // the statement entirely, so its column receives whatever the database assigns
                // when no value is given.
                if(!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "[BBXMBM],";
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "[BBXMMC],";
                }
                if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH],";
                }
                // CZWDXH is included whenever it is not null, with no emptiness test, matching how
                // the screen and update methods treat it.
                if(entity.CZWDXH!=null)
                {
                    strSql += "[CZWDXH],";
                }
                if(!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "[GXR],";
                }
                if(!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "[GXSJ],";
                }
                if(!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += "[HC],";
                }
                if(!string.IsNullOrEmpty(entity.JMSDS))
                {
                    strSql += "[JMSDS],";
                }
                if(!string.IsNullOrEmpty(entity.NSTZE))
                {
                    strSql += "[NSTZE],";
                }
                if(!string.IsNullOrEmpty(entity.XGSF))
                {
                    strSql += "[XGSF],";
                }
                if(!string.IsNullOrEmpty(entity.XM))
                {
                    strSql += "[XM],";
                }
                if(!string.IsNullOrEmpty(entity.XMCB))
                {
                    strSql += "[XMCB],";
                }
                if(!string.IsNullOrEmpty(entity.XMSDS))
                {
                    strSql += "[XMSDS],";
                }
                if(!string.IsNullOrEmpty(entity.XMSR))
                {
                    strSql += "[XMSR],";
                }
                if(!string.IsNullOrEmpty(entity.YFTQJFY))
                {
                    strSql += "[YFTQJFY],";
                }
                if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    // Each appended column ends with a comma, so the list always has one trailing
                    // comma to cut once at least one field is filled.
                    strSql += "[ZJ],";
                }
                // Drops that trailing comma; with BBXMBM and ZJ filled the text is now "insert
                // into [UC_SB_SDSNBA107020]([BBXMBM],[ZJ]" before ") values (" is added.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";
                // Parameters are created only in the second pass, so their count equals the number
                // of placeholders; continuing the example above gives "values (@BBXMBM,@ZJ)" with
                // two parameters in that order.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if(!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "@BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "@BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "@CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if(entity.CZWDXH!=null)
                {
                    strSql += "@CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if(!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "@GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if(!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "@GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if(!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += "@HC,";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                if(!string.IsNullOrEmpty(entity.JMSDS))
                {
                    strSql += "@JMSDS,";
                    parameters.Add(new OleDbParameter("@JMSDS", entity.JMSDS));
                }
                if(!string.IsNullOrEmpty(entity.NSTZE))
                {
                    strSql += "@NSTZE,";
                    parameters.Add(new OleDbParameter("@NSTZE", entity.NSTZE));
                }
                if(!string.IsNullOrEmpty(entity.XGSF))
                {
                    strSql += "@XGSF,";
                    parameters.Add(new OleDbParameter("@XGSF", entity.XGSF));
                }
                if(!string.IsNullOrEmpty(entity.XM))
                {
                    strSql += "@XM,";
                    parameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                if(!string.IsNullOrEmpty(entity.XMCB))
                {
                    strSql += "@XMCB,";
                    parameters.Add(new OleDbParameter("@XMCB", entity.XMCB));
                }
                if(!string.IsNullOrEmpty(entity.XMSDS))
                {
                    strSql += "@XMSDS,";
                    parameters.Add(new OleDbParameter("@XMSDS", entity.XMSDS));
                }
                if(!string.IsNullOrEmpty(entity.XMSR))
                {
                    strSql += "@XMSR,";
                    parameters.Add(new OleDbParameter("@XMSR", entity.XMSR));
                }
                if(!string.IsNullOrEmpty(entity.YFTQJFY))
                {
                    strSql += "@YFTQJFY,";
                    parameters.Add(new OleDbParameter("@YFTQJFY", entity.YFTQJFY));
                }
                if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Cuts the trailing comma after the last placeholder, the same step as for the
                // column list.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";
                // The helper's integer result is returned unchanged to the caller.
                return ExecuteCompilation(strSql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 更新实体
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_SDSNBA107020(UC_SB_SDSNBA107020Entity entity)
        {
            try
            {
                // Unlike insert, every column except ZJ is always written, so the SET clause and
                // the parameter list have the same shape for every entity.
                string strSql = "update [UC_SB_SDSNBA107020] set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // A null or empty field is written as DBNull, so updating with a partly filled
                // entity clears the columns it leaves empty instead of keeping their stored
                // values; callers should load the full row, change it, and pass it back.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // The else branch repeats the same SET clause and only swaps the value for
                    // DBNull.Value, so the placeholder count stays fixed and positional binding
                    // still lines up.
                    strSql += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    strSql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH again uses a null test, so any non-null value, whatever it holds, is
                // written as is.
                if (entity.CZWDXH != null)
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    strSql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    strSql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    strSql += "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JMSDS))
                {
                    strSql += "[JMSDS] = @JMSDS,";
                    parameters.Add(new OleDbParameter("@JMSDS", entity.JMSDS));
                }
                else
                {
                    strSql += "[JMSDS] = @JMSDS,";
                    parameters.Add(new OleDbParameter("@JMSDS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NSTZE))
                {
                    strSql += "[NSTZE] = @NSTZE,";
                    parameters.Add(new OleDbParameter("@NSTZE", entity.NSTZE));
                }
                else
                {
                    strSql += "[NSTZE] = @NSTZE,";
                    parameters.Add(new OleDbParameter("@NSTZE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XGSF))
                {
                    strSql += "[XGSF] = @XGSF,";
                    parameters.Add(new OleDbParameter("@XGSF", entity.XGSF));
                }
                else
                {
                    strSql += "[XGSF] = @XGSF,";
                    parameters.Add(new OleDbParameter("@XGSF", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strSql += "[XM] = @XM,";
                    parameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    strSql += "[XM] = @XM,";
                    parameters.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XMCB))
                {
                    strSql += "[XMCB] = @XMCB,";
                    parameters.Add(new OleDbParameter("@XMCB", entity.XMCB));
                }
                else
                {
                    strSql += "[XMCB] = @XMCB,";
                    parameters.Add(new OleDbParameter("@XMCB", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XMSDS))
                {
                    strSql += "[XMSDS] = @XMSDS,";
                    parameters.Add(new OleDbParameter("@XMSDS", entity.XMSDS));
                }
                else
                {
                    strSql += "[XMSDS] = @XMSDS,";
                    parameters.Add(new OleDbParameter("@XMSDS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XMSR))
                {
                    strSql += "[XMSR] = @XMSR,";
                    parameters.Add(new OleDbParameter("@XMSR", entity.XMSR));
                }
                else
                {
                    strSql += "[XMSR] = @XMSR,";
                    parameters.Add(new OleDbParameter("@XMSR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YFTQJFY))
                {
                    strSql += "[YFTQJFY] = @YFTQJFY,";
                    parameters.Add(new OleDbParameter("@YFTQJFY", entity.YFTQJFY));
                }
                else
                {
                    strSql += "[YFTQJFY] = @YFTQJFY,";
                    parameters.Add(new OleDbParameter("@YFTQJFY", DBNull.Value));
                }
                // YFTQJFY is always appended last with a comma, so there is always exactly one
                // trailing comma to remove here.
                strSql = strSql.Substring(0, strSql.Length - 1);
                // ZJ is the row key and is never in the SET list, so this method cannot change a
                // row's ZJ; an entity whose ZJ matches no row updates nothing.
                strSql += " where ZJ = @ZJ";
                // The ZJ parameter is added last because its placeholder is the last one in the
                // statement; adding it earlier would bind the key value to a SET column under
                // OleDb's positional binding.
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // Returns the helper's integer result unchanged.
                return ExecuteCompilation(strSql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除实体
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_SDSNBA107020(string deleteGUID)
        {
            try
            {
                // Removes the row or rows whose ZJ equals the argument exactly, with no substring
                // matching.
                string strSql = "delete from [UC_SB_SDSNBA107020] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // The helper's integer result is returned unchanged.
                return ExecuteCompilation(strSql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据操作任务编号删除实体
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteUC_SB_SDSNBA107020ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes every row whose CZWDBH equals the argument, so one call can remove many
                // rows, unlike the delete by ZJ.
                string strSql = "delete from [UC_SB_SDSNBA107020] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // Returns the helper's integer result unchanged, as the other write methods do.
                return ExecuteCompilation(strSql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
