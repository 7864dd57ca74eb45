/*
 * Reads and writes rows of the UC_SB_YBNSR_ZZSJMSSBMXB_MX3 table through the query and execute
 * helpers inherited from VATBaseDAL, and maps rows to UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity objects.
 * Each method builds a SQL string together with a matching OleDbParameter list, then hands both to
 * ExecuteQuery or ExecuteCompilation. The shared entityMap goes with every ExecuteQuery call to
 * pair columns with entity properties. ZJ acts as the row key for lookup, update and single-row
 * delete, CZWDBH allows deleting a group of rows, and CZWDXH sets the screening sort order. The
 * reading methods return null, never an empty list, when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// UC_SB_YBNSR_ZZSJMSSBMXB_MX3DAL层
    /// </summary>
    public class UC_SB_YBNSR_ZZSJMSSBMXB_MX3DAL : VATBaseDAL
    {
        /// <summary>
        /// Column-to-property map handed to every ExecuteQuery call in this class. The constructor
        /// fills it once per instance, and each of its twelve entries maps a column to a property
        /// of the same name. Nothing changes it after construction, so every instance holds
        /// identical content.
        /// </summary>
        private Dictionary<String, string> entityMap = new Dictionary<String, string>();
        public UC_SB_YBNSR_ZZSJMSSBMXB_MX3DAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("JXSE", "JXSE");
            entityMap.Add("KCHMSXSE", "KCHMSXSE");
            entityMap.Add("LC", "LC");
            entityMap.Add("MSE", "MSE");
            entityMap.Add("MZXSE", "MZXSE");
            entityMap.Add("SJKCJE", "SJKCJE");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询一条数据
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity QueryUC_SB_YBNSR_ZZSJMSSBMXB_MX3ByGUID(string queryGUID)
        {
            try
            {
                // Exact match on ZJ, the same key that update and delete use. If several rows
                // share the key, only the first row ExecuteQuery returns is kept.
                string strSql = @"select * from [UC_SB_YBNSR_ZZSJMSSBMXB_MX3] where [ZJ] = @QueryGUID";

                // The OLE DB provider binds parameters by position rather than by name, so this
                // list must keep the same order as the placeholders in the SQL text. With a single
                // placeholder the order cannot go wrong, but the builders below depend on it.
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity> entityList = ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity>(strSql, paramList, CommandType.Text, this.entityMap);
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }

                // No matching row yields null, so callers must null-check rather than expect an
                // empty object.
                return null;
            }
            catch (Exception ex)
            {
                // Passes on whatever the base helper raised; nothing is logged or converted here,
                // and the same pattern repeats in every method below.
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有的数据
        /// </summary>
        /// <returns></returns>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity> QueryUC_SB_YBNSR_ZZSJMSSBMXB_MX3All()
        {
            try
            {
                string strSql = @"select * from [UC_SB_YBNSR_ZZSJMSSBMXB_MX3]";

                List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity> entityList = ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity>(strSql, CommandType.Text, this.entityMap);
                // An empty table produces null rather than an empty list, so callers that iterate
                // the result must check for null first.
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
        /// 筛选数据
        /// </summary>
        /// <param name="entity">实体类</param>
        /// <returns></returns>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity> ScreenUC_SB_YBNSR_ZZSJMSSBMXB_MX3(Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity entity)
        {
            try
            {
                List<OleDbParameter> paramList = new List<OleDbParameter>();

                // The always-true "1=1" lets every optional filter below start with " and", so no
                // clause needs to know whether it is the first one.
                string strSql = @"select * from [UC_SB_YBNSR_ZZSJMSSBMXB_MX3] where 1=1";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Contains-style match: a value of "01" yields " and [BBXMBM] like
                    // '%'+@BBXMBM+'%'" and matches "0102" as well as "9010". The SQL fragment and
                    // its parameter are added in the same block, so they always stay in matching
                    // order for positional binding.
                    strSql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is the only nullable non-string field, so it is compared with equality
                // instead of LIKE. Because only null is skipped, a value of 0 still filters for
                // rows where CZWDXH is 0.
                if (entity.CZWDXH.HasValue)
                {
                    strSql += " and [CZWDXH] = @CZWDXH";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                // Amount-like fields are strings matched as substrings, so an MSE filter of "12"
                // also returns rows holding "112.50" or "3.12". Null and empty strings are both
                // treated as "no filter".
                if (!string.IsNullOrEmpty(entity.JXSE))
                {
                    strSql += " and [JXSE] like '%'+@JXSE+'%'";
                    paramList.Add(new OleDbParameter("@JXSE", entity.JXSE));
                }
                if (!string.IsNullOrEmpty(entity.KCHMSXSE))
                {
                    strSql += " and [KCHMSXSE] like '%'+@KCHMSXSE+'%'";
                    paramList.Add(new OleDbParameter("@KCHMSXSE", entity.KCHMSXSE));
                }
                if (!string.IsNullOrEmpty(entity.LC))
                {
                    strSql += " and [LC] like '%'+@LC+'%'";
                    paramList.Add(new OleDbParameter("@LC", entity.LC));
                }
                if (!string.IsNullOrEmpty(entity.MSE))
                {
                    strSql += " and [MSE] like '%'+@MSE+'%'";
                    paramList.Add(new OleDbParameter("@MSE", entity.MSE));
                }
                if (!string.IsNullOrEmpty(entity.MZXSE))
                {
                    strSql += " and [MZXSE] like '%'+@MZXSE+'%'";
                    paramList.Add(new OleDbParameter("@MZXSE", entity.MZXSE));
                }
                if (!string.IsNullOrEmpty(entity.SJKCJE))
                {
                    strSql += " and [SJKCJE] like '%'+@SJKCJE+'%'";
                    paramList.Add(new OleDbParameter("@SJKCJE", entity.SJKCJE));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strSql += " and [XM] like '%'+@XM+'%'";
                    paramList.Add(new OleDbParameter("@XM", entity.XM));
                }
                // Unlike the lookup by GUID, ZJ here is a partial match, so a short fragment can
                // return many rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and [ZJ] like '%'+@ZJ+'%'";
                    paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Rows come back sorted by CZWDXH. With an entity whose fields are all empty, no
                // filter is added and the whole table is returned in that order. For example,
                // BBXMMC "abc" plus CZWDXH 3 builds "where 1=1 and [BBXMMC] like '%'+@BBXMMC+'%'
                // and [CZWDXH] = @CZWDXH order by [CZWDXH]" with parameters in that same order.
                strSql += " order by [CZWDXH]";

                List<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity> entityList =
                    ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity>(strSql, paramList, CommandType.Text, entityMap);

                // As in the other readers, an empty result becomes null.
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
        /// 插入数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_YBNSR_ZZSJMSSBMXB_MX3(Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity entity)
        {
            try
            {
                string strSql = @"insert into [UC_SB_YBNSR_ZZSJMSSBMXB_MX3](";
                // A field that is null or empty is left out of the statement entirely, so that
                // column gets whatever the table supplies for an unlisted column rather than an
                // empty string.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH],";
                }
                if (entity.CZWDXH.HasValue)
                {
                    strSql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.JXSE))
                {
                    strSql += "[JXSE],";
                }
                if (!string.IsNullOrEmpty(entity.KCHMSXSE))
                {
                    strSql += "[KCHMSXSE],";
                }
                if (!string.IsNullOrEmpty(entity.LC))
                {
                    strSql += "[LC],";
                }
                if (!string.IsNullOrEmpty(entity.MSE))
                {
                    strSql += "[MSE],";
                }
                if (!string.IsNullOrEmpty(entity.MZXSE))
                {
                    strSql += "[MZXSE],";
                }
                if (!string.IsNullOrEmpty(entity.SJKCJE))
                {
                    strSql += "[SJKCJE],";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strSql += "[XM],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "[ZJ],";
                }
                // Each listed column is followed by a comma, so the last character is removed. For
                // example, BBXMBM and XM set gives "insert into
                // [UC_SB_YBNSR_ZZSJMSSBMXB_MX3]([BBXMBM],[XM])" before the values part.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";

                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // This second pass must repeat exactly the same conditions in the same order as
                // the column list. Only then does each placeholder line up with its column and
                // with its positional parameter. Adding a field to one pass without the other
                // would shift every later value into the wrong column.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "@BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "@BBXMMC,";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "@CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH.HasValue)
                {
                    strSql += "@CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.JXSE))
                {
                    strSql += "@JXSE,";
                    paramList.Add(new OleDbParameter("@JXSE", entity.JXSE));
                }
                if (!string.IsNullOrEmpty(entity.KCHMSXSE))
                {
                    strSql += "@KCHMSXSE,";
                    paramList.Add(new OleDbParameter("@KCHMSXSE", entity.KCHMSXSE));
                }
                if (!string.IsNullOrEmpty(entity.LC))
                {
                    strSql += "@LC,";
                    paramList.Add(new OleDbParameter("@LC", entity.LC));
                }
                if (!string.IsNullOrEmpty(entity.MSE))
                {
                    strSql += "@MSE,";
                    paramList.Add(new OleDbParameter("@MSE", entity.MSE));
                }
                if (!string.IsNullOrEmpty(entity.MZXSE))
                {
                    strSql += "@MZXSE,";
                    paramList.Add(new OleDbParameter("@MZXSE", entity.MZXSE));
                }
                if (!string.IsNullOrEmpty(entity.SJKCJE))
                {
                    strSql += "@SJKCJE,";
                    paramList.Add(new OleDbParameter("@SJKCJE", entity.SJKCJE));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strSql += "@XM,";
                    paramList.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "@ZJ,";
                    paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Removes the trailing comma after the last placeholder, completing the example
                // above as "values (@BBXMBM,@XM)".
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";

                // Returns the integer from ExecuteCompilation unchanged.
                return ExecuteCompilation(strSql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_YBNSR_ZZSJMSSBMXB_MX3(Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity entity)
        {
            try
            {
                // Every column except ZJ is written on each call, whatever the entity holds.
                string strSql = @"update [UC_SB_YBNSR_ZZSJMSSBMXB_MX3] set ";

                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // Both branches add the same SQL text and differ only in the value. A null or
                // empty field therefore overwrites the stored value with NULL instead of leaving
                // it untouched. Callers wanting a partial change must first load the full entity,
                // for example with the GUID lookup, and edit that.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "[BBXMBM] = @BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    strSql += "[BBXMBM] = @BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "[BBXMMC] = @BBXMMC,";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    strSql += "[BBXMMC] = @BBXMMC,";
                    paramList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // A CZWDXH without a value clears the stored sequence number to NULL. Such rows
                // then have no CZWDXH value for the sort used when screening.
                if (entity.CZWDXH.HasValue)
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JXSE))
                {
                    strSql += "[JXSE] = @JXSE,";
                    paramList.Add(new OleDbParameter("@JXSE", entity.JXSE));
                }
                else
                {
                    strSql += "[JXSE] = @JXSE,";
                    paramList.Add(new OleDbParameter("@JXSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.KCHMSXSE))
                {
                    strSql += "[KCHMSXSE] = @KCHMSXSE,";
                    paramList.Add(new OleDbParameter("@KCHMSXSE", entity.KCHMSXSE));
                }
                else
                {
                    strSql += "[KCHMSXSE] = @KCHMSXSE,";
                    paramList.Add(new OleDbParameter("@KCHMSXSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LC))
                {
                    strSql += "[LC] = @LC,";
                    paramList.Add(new OleDbParameter("@LC", entity.LC));
                }
                else
                {
                    strSql += "[LC] = @LC,";
                    paramList.Add(new OleDbParameter("@LC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MSE))
                {
                    strSql += "[MSE] = @MSE,";
                    paramList.Add(new OleDbParameter("@MSE", entity.MSE));
                }
                else
                {
                    strSql += "[MSE] = @MSE,";
                    paramList.Add(new OleDbParameter("@MSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MZXSE))
                {
                    strSql += "[MZXSE] = @MZXSE,";
                    paramList.Add(new OleDbParameter("@MZXSE", entity.MZXSE));
                }
                else
                {
                    strSql += "[MZXSE] = @MZXSE,";
                    paramList.Add(new OleDbParameter("@MZXSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SJKCJE))
                {
                    strSql += "[SJKCJE] = @SJKCJE,";
                    paramList.Add(new OleDbParameter("@SJKCJE", entity.SJKCJE));
                }
                else
                {
                    strSql += "[SJKCJE] = @SJKCJE,";
                    paramList.Add(new OleDbParameter("@SJKCJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strSql += "[XM] = @XM,";
                    paramList.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    strSql += "[XM] = @XM,";
                    paramList.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                // Every field appends an assignment, so the set list is never empty, and trimming
                // the final comma always leaves valid text.
                strSql = strSql.Substring(0, strSql.Length - 1);
                // The key parameter is added after all set values because its placeholder comes
                // last in the SQL. With positional binding, moving this line above the set clauses
                // would pair the key value with the first assignment.
                strSql += " where ZJ = @ZJ";
                paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return ExecuteCompilation(strSql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_YBNSR_ZZSJMSSBMXB_MX3(string deleteGUID)
        {
            try
            {
                // Removes the row or rows whose ZJ equals the argument exactly, and returns the
                // integer ExecuteCompilation reports.
                string strSql = @"delete from [UC_SB_YBNSR_ZZSJMSSBMXB_MX3] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return ExecuteCompilation(strSql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes every row whose CZWDBH equals the argument, which can be many rows, unlike the
        /// single-key delete above. The match is exact here, whereas screening matches CZWDBH with
        /// LIKE. A screen on a CZWDBH fragment can therefore list rows that this call, given the
        /// same fragment, will not delete.
        /// </summary>
        public int DeleteUC_SB_YBNSR_ZZSJMSSBMXB_MX3ByCZWDBH(string CZWDBH)
        {
            try
            {
                string strSql = @"delete from [UC_SB_YBNSR_ZZSJMSSBMXB_MX3] where [CZWDBH] = @CZWDBH";

                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                return ExecuteCompilation(strSql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
