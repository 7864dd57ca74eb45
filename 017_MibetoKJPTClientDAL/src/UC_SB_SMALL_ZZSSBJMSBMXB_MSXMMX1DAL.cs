/*
 * Reads and writes rows of the UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1 table over OLE DB: lookup by the
 * ZJ key, full listing, filtered search, insert, full-row update, and deletion either by ZJ or by
 * CZWDBH. Each method builds its SQL text and a matching list of OleDbParameter values, then hands
 * both to helpers from the base class: ExecuteQuery for reads and ExecuteCompilation for writes.
 * The read methods share the entityMap field, filled once in the constructor, as the
 * column-to-property map for every query. Reads return null rather than an empty list when nothing
 * matches, so callers must test for null before using the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Each public method wraps one SQL statement against a single table; no state other than
    /// entityMap is kept between calls, so one instance can serve repeated calls in any order.
    /// </summary>
    public class UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1DAL : VATBaseDAL
    {
        /// <summary>
        /// Column name to entity property name map, passed unchanged to every ExecuteQuery call in
        /// this class; it is filled only by the constructor.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Registers all fourteen columns of the table, each mapped to a property of the same name,
        /// so the map is complete before any query method can run.
        /// </summary>
        public UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1DAL()
        {
            // Keys and values are identical here because the entity properties carry the column
            // names as they stand; Dictionary.Add would throw if a key were added twice.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BY1", "BY1");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("JXSE", "JXSE");
            entityMap.Add("KCHMSXSE", "KCHMSXSE");
            entityMap.Add("LC", "LC");
            entityMap.Add("MSE", "MSE");
            entityMap.Add("MSXZDM", "MSXZDM");
            entityMap.Add("MSXZMC", "MSXZMC");
            entityMap.Add("MZXSE", "MZXSE");
            entityMap.Add("SJKCJE", "SJKCJE");
            entityMap.Add("ZJ", "ZJ");
        }
        #region 基本方法
        /// <summary>
        /// 按主键查询返回实体---UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1
        /// </summary>
        public UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity QueryUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1ByGUID(string queryGUID)
        {
                try
            {
                // The key is passed as a parameter rather than concatenated, so any characters in
                // queryGUID reach the database as data.
                string query = "select * from [UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1] where [ZJ] = @QueryGUID";
                List<OleDbParameter> lPar = new List<OleDbParameter>();
                lPar.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> lstUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity = ExecuteQuery<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity>(query, lPar, CommandType.Text, entityMap);
                // Only the first row is returned when several share the same ZJ; no rows gives
                // null instead of an entity.
                if (lstUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity.Count > 0)
                {
                    return lstUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                
                // Any failure from building or running the query propagates to the caller; nothing
                // is logged or swallowed here.
                throw ex;
            }
        }
        
        /// <summary>
        /// 全部查询返回实体---UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1
        /// </summary>
        public List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> QueryUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1All()
        {
            try
            {
                // No filter and no ORDER BY, so the rows come back in whatever order the database
                // returns them.
                string query = "select * from [UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1]";
                List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> lstUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity = ExecuteQuery<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity>(query, CommandType.Text, entityMap);
                // An empty table yields null rather than an empty list, matching the single-row
                // lookup above.
                if (lstUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity.Count > 0)
                {
                    return lstUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按条件查询返回实体---UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1
        /// </summary>
        public List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> ScreenUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1(UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity entity)
        {
            try
            {
                List<OleDbParameter> lPar = new List<OleDbParameter>();
                // The constant condition 1=1 lets every optional filter below begin with " and "
                // without tracking whether it is the first one; with no filters set, this query
                // returns every row.
                string query = "select * from [UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1] where 1=1";
                // String fields are filters only when non-empty, and each one becomes a substring
                // match. For example, BBXMBM = "01" and CZWDXH = 3 with all else empty gives
                // "where 1=1 and [BBXMBM] like '%'+@BBXMBM+'%' and [CZWDXH] = @CZWDXH" with two
                // parameters in that order.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    query += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    lPar.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    query += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    lPar.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    query += " and [BY1] like '%'+@BY1+'%'";
                    lPar.Add(new OleDbParameter("@BY1", entity.BY1));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    query += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    lPar.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null rather than emptiness and compared with equality,
                // not LIKE, so a value of zero is still an active filter.
                if (entity.CZWDXH != null)
                {
                    query += " and [CZWDXH] = @CZWDXH";
                    lPar.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.JXSE))
                {
                    query += " and [JXSE] like '%'+@JXSE+'%'";
                    lPar.Add(new OleDbParameter("@JXSE", entity.JXSE));
                }
                if (!string.IsNullOrEmpty(entity.KCHMSXSE))
                {
                    query += " and [KCHMSXSE] like '%'+@KCHMSXSE+'%'";
                    lPar.Add(new OleDbParameter("@KCHMSXSE", entity.KCHMSXSE));
                }
                if (!string.IsNullOrEmpty(entity.LC))
                {
                    query += " and [LC] like '%'+@LC+'%'";
                    lPar.Add(new OleDbParameter("@LC", entity.LC));
                }
                if (!string.IsNullOrEmpty(entity.MSE))
                {
                    query += " and [MSE] like '%'+@MSE+'%'";
                    lPar.Add(new OleDbParameter("@MSE", entity.MSE));
                }
                if (!string.IsNullOrEmpty(entity.MSXZDM))
                {
                    query += " and [MSXZDM] like '%'+@MSXZDM+'%'";
                    lPar.Add(new OleDbParameter("@MSXZDM", entity.MSXZDM));
                }
                if (!string.IsNullOrEmpty(entity.MSXZMC))
                {
                    query += " and [MSXZMC] like '%'+@MSXZMC+'%'";
                    lPar.Add(new OleDbParameter("@MSXZMC", entity.MSXZMC));
                }
                if (!string.IsNullOrEmpty(entity.MZXSE))
                {
                    query += " and [MZXSE] like '%'+@MZXSE+'%'";
                    lPar.Add(new OleDbParameter("@MZXSE", entity.MZXSE));
                }
                if (!string.IsNullOrEmpty(entity.SJKCJE))
                {
                    query += " and [SJKCJE] like '%'+@SJKCJE+'%'";
                    lPar.Add(new OleDbParameter("@SJKCJE", entity.SJKCJE));
                }
                // Even the key ZJ is matched as a substring here, so a short ZJ value can select
                // several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    query += " and [ZJ] like '%'+@ZJ+'%'";
                    lPar.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Parameters were appended in the same order as their placeholders were written
                // into the text, since OLE DB binds parameters by position; reordering either list
                // without the other would feed values to the wrong columns.
                List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> lstUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity = ExecuteQuery<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity>(query, lPar, CommandType.Text, entityMap);
                // A null entity argument would already have thrown when its first property was
                // read; an empty result again becomes null.
                if (lstUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity.Count > 0)
                {
                    return lstUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 增加新实体---UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1
        /// </summary>
        public int InsertUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1(UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity entity)
        {
            try
            {
                // The column list and the values list are built in two passes with identical
                // conditions and identical field order, so the nth column always pairs with the
                // nth placeholder and the nth parameter.
                string insert = @"insert into [UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1](";
                // Fields that are null or empty are left out entirely, so the database supplies
                // its own default or NULL for those columns.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insert += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insert += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    insert += "[BY1],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insert += "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    insert += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.JXSE))
                {
                    insert += "[JXSE],";
                }
                if (!string.IsNullOrEmpty(entity.KCHMSXSE))
                {
                    insert += "[KCHMSXSE],";
                }
                if (!string.IsNullOrEmpty(entity.LC))
                {
                    insert += "[LC],";
                }
                if (!string.IsNullOrEmpty(entity.MSE))
                {
                    insert += "[MSE],";
                }
                if (!string.IsNullOrEmpty(entity.MSXZDM))
                {
                    insert += "[MSXZDM],";
                }
                if (!string.IsNullOrEmpty(entity.MSXZMC))
                {
                    insert += "[MSXZMC],";
                }
                if (!string.IsNullOrEmpty(entity.MZXSE))
                {
                    insert += "[MZXSE],";
                }
                if (!string.IsNullOrEmpty(entity.SJKCJE))
                {
                    insert += "[SJKCJE],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insert += "[ZJ],";
                }
                // Drops the trailing comma left by the last column appended. For example, with
                // only BBXMBM and ZJ set the text becomes "insert into
                // [UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1]([BBXMBM],[ZJ]".
                insert = insert.Substring(0, insert.Length - 1);
                insert += ") values (";
                // Parameters are created only in the second pass, alongside their placeholders, to
                // keep both in the same order.
                List<OleDbParameter> lPar = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insert += "@BBXMBM,";
                    lPar.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insert += "@BBXMMC,";
                    lPar.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    insert += "@BY1,";
                    lPar.Add(new OleDbParameter("@BY1", entity.BY1));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insert += "@CZWDBH,";
                    lPar.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    insert += "@CZWDXH,";
                    lPar.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.JXSE))
                {
                    insert += "@JXSE,";
                    lPar.Add(new OleDbParameter("@JXSE", entity.JXSE));
                }
                if (!string.IsNullOrEmpty(entity.KCHMSXSE))
                {
                    insert += "@KCHMSXSE,";
                    lPar.Add(new OleDbParameter("@KCHMSXSE", entity.KCHMSXSE));
                }
                if (!string.IsNullOrEmpty(entity.LC))
                {
                    insert += "@LC,";
                    lPar.Add(new OleDbParameter("@LC", entity.LC));
                }
                if (!string.IsNullOrEmpty(entity.MSE))
                {
                    insert += "@MSE,";
                    lPar.Add(new OleDbParameter("@MSE", entity.MSE));
                }
                if (!string.IsNullOrEmpty(entity.MSXZDM))
                {
                    insert += "@MSXZDM,";
                    lPar.Add(new OleDbParameter("@MSXZDM", entity.MSXZDM));
                }
                if (!string.IsNullOrEmpty(entity.MSXZMC))
                {
                    insert += "@MSXZMC,";
                    lPar.Add(new OleDbParameter("@MSXZMC", entity.MSXZMC));
                }
                if (!string.IsNullOrEmpty(entity.MZXSE))
                {
                    insert += "@MZXSE,";
                    lPar.Add(new OleDbParameter("@MZXSE", entity.MZXSE));
                }
                if (!string.IsNullOrEmpty(entity.SJKCJE))
                {
                    insert += "@SJKCJE,";
                    lPar.Add(new OleDbParameter("@SJKCJE", entity.SJKCJE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insert += "@ZJ,";
                    lPar.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Removes the trailing comma after the last placeholder, completing the earlier
                // example as "values (@BBXMBM,@ZJ)".
                insert = insert.Substring(0, insert.Length - 1);
                insert += ")";
                // Returns whatever ExecuteCompilation returns for the statement, unchanged.
                return ExecuteCompilation(insert, lPar, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按主键修改实体---UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1
        /// </summary>
        public int UpdateUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1(UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity entity)
        {
            try
            {
                // Unlike the insert, every column is always written, so this replaces the whole
                // row: any field left null or empty on the entity is stored as NULL, not kept at
                // its old value.
                string update = @"update [UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1] set ";
                List<OleDbParameter> lPar = new List<OleDbParameter>();
                // Both branches add the same assignment text and differ only in the parameter
                // value, so the placeholder count stays fixed at fourteen in the SET list whatever
                // the entity holds.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    update += "[BBXMBM] = @BBXMBM,";
                    lPar.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    update += "[BBXMBM] = @BBXMBM,";
                    lPar.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    update += "[BBXMMC] = @BBXMMC,";
                    lPar.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    update += "[BBXMMC] = @BBXMMC,";
                    lPar.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    update += "[BY1] = @BY1,";
                    lPar.Add(new OleDbParameter("@BY1", entity.BY1));
                }
                else
                {
                    update += "[BY1] = @BY1,";
                    lPar.Add(new OleDbParameter("@BY1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    update += "[CZWDBH] = @CZWDBH,";
                    lPar.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    update += "[CZWDBH] = @CZWDBH,";
                    lPar.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH again uses a null test, so zero is written as a value and only null
                // becomes DBNull.
                if (entity.CZWDXH != null)
                {
                    update += "[CZWDXH] = @CZWDXH,";
                    lPar.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    update += "[CZWDXH] = @CZWDXH,";
                    lPar.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JXSE))
                {
                    update += "[JXSE] = @JXSE,";
                    lPar.Add(new OleDbParameter("@JXSE", entity.JXSE));
                }
                else
                {
                    update += "[JXSE] = @JXSE,";
                    lPar.Add(new OleDbParameter("@JXSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.KCHMSXSE))
                {
                    update += "[KCHMSXSE] = @KCHMSXSE,";
                    lPar.Add(new OleDbParameter("@KCHMSXSE", entity.KCHMSXSE));
                }
                else
                {
                    update += "[KCHMSXSE] = @KCHMSXSE,";
                    lPar.Add(new OleDbParameter("@KCHMSXSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LC))
                {
                    update += "[LC] = @LC,";
                    lPar.Add(new OleDbParameter("@LC", entity.LC));
                }
                else
                {
                    update += "[LC] = @LC,";
                    lPar.Add(new OleDbParameter("@LC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MSE))
                {
                    update += "[MSE] = @MSE,";
                    lPar.Add(new OleDbParameter("@MSE", entity.MSE));
                }
                else
                {
                    update += "[MSE] = @MSE,";
                    lPar.Add(new OleDbParameter("@MSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MSXZDM))
                {
                    update += "[MSXZDM] = @MSXZDM,";
                    lPar.Add(new OleDbParameter("@MSXZDM", entity.MSXZDM));
                }
                else
                {
                    update += "[MSXZDM] = @MSXZDM,";
                    lPar.Add(new OleDbParameter("@MSXZDM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MSXZMC))
                {
                    update += "[MSXZMC] = @MSXZMC,";
                    lPar.Add(new OleDbParameter("@MSXZMC", entity.MSXZMC));
                }
                else
                {
                    update += "[MSXZMC] = @MSXZMC,";
                    lPar.Add(new OleDbParameter("@MSXZMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MZXSE))
                {
                    update += "[MZXSE] = @MZXSE,";
                    lPar.Add(new OleDbParameter("@MZXSE", entity.MZXSE));
                }
                else
                {
                    update += "[MZXSE] = @MZXSE,";
                    lPar.Add(new OleDbParameter("@MZXSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SJKCJE))
                {
                    update += "[SJKCJE] = @SJKCJE,";
                    lPar.Add(new OleDbParameter("@SJKCJE", entity.SJKCJE));
                }
                else
                {
                    update += "[SJKCJE] = @SJKCJE,";
                    lPar.Add(new OleDbParameter("@SJKCJE", DBNull.Value));
                }
                // ZJ is also assigned to itself in the SET list; with a non-empty ZJ this leaves
                // the key unchanged.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    update += "[ZJ] = @ZJ,";
                    lPar.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                else
                {
                    update += "[ZJ] = @ZJ,";
                    lPar.Add(new OleDbParameter("@ZJ", DBNull.Value));
                }
                // Strips the comma after the last assignment before the WHERE clause is appended.
                update = update.Substring(0, update.Length - 1);
                update += " where [ZJ] = @ZJ";
                // A second @ZJ parameter is needed because positional binding gives the WHERE
                // placeholder the fifteenth value; it carries entity.ZJ as given, not the DBNull
                // substitute used in the SET list.
                lPar.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // The result from ExecuteCompilation is passed straight back, so callers can
                // compare it against zero to detect that no row carried this ZJ.
                return ExecuteCompilation(update, lPar, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按主键删除实体---UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1
        /// </summary>
        public int DeleteUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1(string deleteGUID)
        {
            try
            {
                // Matches the key exactly, so at most the rows whose ZJ equals deleteGUID are
                // removed.
                string delete = @"delete from [UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> lPar = new List<OleDbParameter>();
                lPar.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // Returns the helper's result for the delete, unchanged; a key that matches
                // nothing raises no error here.
                return ExecuteCompilation(delete, lPar, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按填写实体删除实体---UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1
        /// </summary>
        public int DeleteUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1ByCZWDBH(string deleteGUID)
        {
            try
            {
                // Despite the parameter name, the value is compared with CZWDBH, and every row
                // sharing that CZWDBH is removed in one statement, which can be many rows.
                string delete = @"delete from [UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1] where [CZWDBH] = @DeleteGUID";
                List<OleDbParameter> lPar = new List<OleDbParameter>();
                lPar.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // Exact equality is used here, unlike the substring match on CZWDBH in the
                // filtered search, so a partial value deletes nothing.
                return ExecuteCompilation(delete, lPar, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
