/*
 * Reads and writes rows of the UC_SB_YBNSR_ZZSSBGDZC table through OLE DB. Each method builds SQL
 * text with @-named placeholders and a matching OleDbParameter list, then hands both to the
 * inherited ExecuteQuery or ExecuteCompilation. Query methods pass entityMap along so rows can
 * come back as UC_SB_YBNSR_ZZSSBGDZCEntity objects, while write methods return the int that
 * ExecuteCompilation gives back. The ZJ column is the key for the single-row lookup, the update's
 * where clause and the first delete. Only the query methods read entityMap, which the constructor
 * fills once per instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
   /// <summary>
   /// UC_SB_YBNSR_ZZSSBGDZC表的增删改查功能类。
   /// 创建时间：2016-01-26
   /// 模块：UC_SB_YBNSR_ZZSSBGDZCDAL类文件
   /// </summary>
	public class UC_SB_YBNSR_ZZSSBGDZCDAL : VATBaseDAL
    {
        #region 在映射实体时Key值由于涉及到数据库表，所以进行硬编码，以免出现重复Key无法映射问题
        /// <summary>
        /// Property-to-column map given to every ExecuteQuery call in this class. Key and value are
        /// the same string for each of the seven columns, so a property and its column share one
        /// name. Dictionary.Add throws on a repeated key, so each name can be listed only once.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills entityMap before any query can run. Each instance gets its own map, so a column
        /// added here reaches only this class's queries.
        /// </summary>
        public UC_SB_YBNSR_ZZSSBGDZCDAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GDZCSE", "GDZCSE");
            entityMap.Add("GDZCSELJ", "GDZCSELJ");
            entityMap.Add("ZJ", "ZJ");
        }
        #endregion

        #region 查询功能
        /// <summary>
        /// 根据GUID查询一条记录
        /// </summary>
        /// <param name="queryGUID">要查询的数据Key</param>
        /// <returns>UC_SB_YBNSR_ZZSSBGDZCEntity</returns>
        public UC_SB_YBNSR_ZZSSBGDZCEntity QueryUC_SB_YBNSR_ZZSSBGDZCByGUID(string queryGUID)
        {
            try
            {
                
                // The key travels as a parameter rather than being spliced into the text, so
                // whatever characters queryGUID holds are sent as data.
                string sql = "select * from [UC_SB_YBNSR_ZZSSBGDZC] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // If several rows share one ZJ value, only the first row in the list from
                // ExecuteQuery is used.
                List<UC_SB_YBNSR_ZZSSBGDZCEntity> list = base.ExecuteQuery<UC_SB_YBNSR_ZZSSBGDZCEntity>(sql,parms,CommandType.Text, entityMap);
                // When there is no match the method returns null rather than an empty entity, so
                // callers must test for null before reading fields.
                if (list.Count > 0)
                    return list[0];
                else
                    return null;

            }
            catch (Exception ex)
            {
                // Any exception from building or running the query goes on to the caller; nothing
                // is logged or absorbed here.
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有UC_SB_YBNSR_ZZSSBGDZCEntity数据
        /// </summary>
        /// <returns>List<UC_SB_YBNSR_ZZSSBGDZCEntity></returns>
        public List<UC_SB_YBNSR_ZZSSBGDZCEntity> QueryUC_SB_YBNSR_ZZSSBGDZCAll()
        {
            try
            {
                string sql = "select * from [UC_SB_YBNSR_ZZSSBGDZC]";
                List<UC_SB_YBNSR_ZZSSBGDZCEntity> list = base.ExecuteQuery<UC_SB_YBNSR_ZZSSBGDZCEntity>(sql, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list, so callers must handle null as
                // well as a list.
                if (list.Count > 0)
                    return list;
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选UC_SB_YBNSR_ZZSSBGDZC的方法
        /// </summary>
        /// <returns>[List<UC_SB_YBNSR_ZZSSBGDZCEntity>]</returns>
        public List<UC_SB_YBNSR_ZZSSBGDZCEntity> ScreenUC_SB_YBNSR_ZZSSBGDZC(UC_SB_YBNSR_ZZSSBGDZCEntity entity)
        {
            try
            {
                // Parameters are added in the same order their placeholders are appended. This
                // matters because OLE DB binds command parameters by position, not by name.
                List<OleDbParameter> parms = new List<OleDbParameter>(); //查询参数列表
                // The always-true 1=1 lets every optional filter below be appended as " and ..."
                // without tracking which condition comes first. With no filter set, the query
                // returns the whole table.
                string sql = "select * from [UC_SB_YBNSR_ZZSSBGDZC] where 1=1";

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Text fields match as substrings: '%'+@BBXMBM+'%' wraps the value in
                    // wildcards on the database side, so a BBXMBM of "A1" also matches "XA12".
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parms.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parms.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parms.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
                }

                // CZWDXH is tested against null and then through its string form. It is matched
                // with equality instead of like, so only an exact value passes.
                if (entity.CZWDXH!=null && !string.IsNullOrEmpty(entity.CZWDXH.ToString()))
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parms.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.GDZCSE))
                {
                    sql += " and [GDZCSE] like '%'+@GDZCSE+'%'";
                    parms.Add(new OleDbParameter("@GDZCSE",entity.GDZCSE));
                }

                if (!string.IsNullOrEmpty(entity.GDZCSELJ))
                {
                    sql += " and [GDZCSELJ] like '%'+@GDZCSELJ+'%'";
                    parms.Add(new OleDbParameter("@GDZCSELJ",entity.GDZCSELJ));
                }

                // ZJ is matched with like here too, so part of a key can select several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    parms.Add(new OleDbParameter("@ZJ",entity.ZJ));
                }

                // Worked example: with BBXMMC = "x", CZWDXH set and every other field empty, the
                // text becomes select * from [UC_SB_YBNSR_ZZSSBGDZC] where 1=1 and [BBXMMC] like
                // '%'+@BBXMMC+'%' and [CZWDXH] = @CZWDXH order by CZWDXH, and the two parameters
                // follow in that order.
                sql += " order by CZWDXH";

                List<UC_SB_YBNSR_ZZSSBGDZCEntity> list = base.ExecuteQuery<UC_SB_YBNSR_ZZSSBGDZCEntity>(sql,parms,CommandType.Text, entityMap);
                // As in the other queries, no matching row gives null rather than an empty list.
                if (list.Count > 0)
                    return list;
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 插入功能
        /// <summary>
        /// 向数据库中插入一条UC_SB_YBNSR_ZZSSBGDZC数据
        /// </summary>
        /// <param name="entity">插入数据的UC_SB_YBNSR_ZZSSBGDZCEntity实体</param>
        public int InsertUC_SB_YBNSR_ZZSSBGDZC(UC_SB_YBNSR_ZZSSBGDZCEntity entity)
        {
            try
            {
                // Only fields that are non-null and non-empty become columns. Unset fields are
                // left out of the statement, so the table's own default or null applies to them.
                string sql = "insert into [UC_SB_YBNSR_ZZSSBGDZC](";

                    // The ToString check treats a value whose string form is empty the same as a
                    // null one.
                    if (entity.BBXMBM!=null && !string.IsNullOrEmpty(entity.BBXMBM.ToString()))
                    {
                        sql += "[BBXMBM],";
                    }
               
                    if (entity.BBXMMC!=null && !string.IsNullOrEmpty(entity.BBXMMC.ToString()))
                    {
                        sql += "[BBXMMC],";
                    }
               
                    if (entity.CZWDBH!=null && !string.IsNullOrEmpty(entity.CZWDBH.ToString()))
                    {
                        sql += "[CZWDBH],";
                    }
               
                    if (entity.CZWDXH!=null && !string.IsNullOrEmpty(entity.CZWDXH.ToString()))
                    {
                        sql += "[CZWDXH],";
                    }
               
                    if (entity.GDZCSE!=null && !string.IsNullOrEmpty(entity.GDZCSE.ToString()))
                    {
                        sql += "[GDZCSE],";
                    }
               
                    if (entity.GDZCSELJ!=null && !string.IsNullOrEmpty(entity.GDZCSELJ.ToString()))
                    {
                        sql += "[GDZCSELJ],";
                    }
               
                    if (entity.ZJ!=null && !string.IsNullOrEmpty(entity.ZJ.ToString()))
                    {
                        sql += "[ZJ],";
                    }
               
                // Each column name was written with a trailing comma, so the last character is
                // cut. For example, "insert into [T]([BBXMBM],[ZJ]," loses its final comma before
                // ") values (" is added.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";

                // These conditions must stay identical to, and in the same order as, those in the
                // column list above. That keeps the Nth column lined up with the Nth placeholder
                // and the Nth parameter; changing one list without the other shifts values into
                // the wrong columns.
                List<OleDbParameter> parms = new List<OleDbParameter>();
                    if (entity.BBXMBM!=null && !string.IsNullOrEmpty(entity.BBXMBM.ToString()))
                    {
                        sql += "@BBXMBM,";
                        parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                    }
                    if (entity.BBXMMC!=null && !string.IsNullOrEmpty(entity.BBXMMC.ToString()))
                    {
                        sql += "@BBXMMC,";
                        parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                    }
                    if (entity.CZWDBH!=null && !string.IsNullOrEmpty(entity.CZWDBH.ToString()))
                    {
                        sql += "@CZWDBH,";
                        parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                    }
                    if (entity.CZWDXH!=null && !string.IsNullOrEmpty(entity.CZWDXH.ToString()))
                    {
                        sql += "@CZWDXH,";
                        parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                    }
                    if (entity.GDZCSE!=null && !string.IsNullOrEmpty(entity.GDZCSE.ToString()))
                    {
                        sql += "@GDZCSE,";
                        parms.Add(new OleDbParameter("@GDZCSE", entity.GDZCSE));
                    }
                    if (entity.GDZCSELJ!=null && !string.IsNullOrEmpty(entity.GDZCSELJ.ToString()))
                    {
                        sql += "@GDZCSELJ,";
                        parms.Add(new OleDbParameter("@GDZCSELJ", entity.GDZCSELJ));
                    }
                    if (entity.ZJ!=null && !string.IsNullOrEmpty(entity.ZJ.ToString()))
                    {
                        sql += "@ZJ,";
                        parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                    }
               

				// Trims the comma after the last placeholder. With only BBXMBM and ZJ set, the
				// final text is insert into [UC_SB_YBNSR_ZZSSBGDZC]([BBXMBM],[ZJ]) values
				// (@BBXMBM,@ZJ).
				sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
				
                // The int from ExecuteCompilation is returned unchanged.
                int res = ExecuteCompilation(sql,parms, CommandType.Text);
                return res;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 更新功能
        /// <summary>
        /// 更新一条UC_SB_YBNSR_ZZSSBGDZC数据，根据GUID。
        /// </summary>
        /// <param name="entity">更新数据的UC_SB_YBNSR_ZZSSBGDZCEntity实体</param>
        public int UpdateUC_SB_YBNSR_ZZSSBGDZC(UC_SB_YBNSR_ZZSSBGDZCEntity entity)
        {
            try
            {
                string sql = "update [UC_SB_YBNSR_ZZSSBGDZC] set ";

                // Every non-key column is written on each call, so the entity must carry all
                // current values. A field left null or empty is stored as DBNull instead of
                // keeping its old value.
                List<OleDbParameter> parms = new List<OleDbParameter>();
                    if (!string.IsNullOrEmpty(entity.BBXMBM))
                    {
                        sql += "[BBXMBM] = @BBXMBM,";
                        parms.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
                    }
                    else
                    {
                        sql += "[BBXMBM] = @BBXMBM,";
                        parms.Add(new OleDbParameter("@BBXMBM",DBNull.Value));
                    }
                
                    if (!string.IsNullOrEmpty(entity.BBXMMC))
                    {
                        sql += "[BBXMMC] = @BBXMMC,";
                        parms.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
                    }
                    else
                    {
                        sql += "[BBXMMC] = @BBXMMC,";
                        parms.Add(new OleDbParameter("@BBXMMC",DBNull.Value));
                    }
                
                    if (!string.IsNullOrEmpty(entity.CZWDBH))
                    {
                        sql += "[CZWDBH] = @CZWDBH,";
                        parms.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
                    }
                    else
                    {
                        sql += "[CZWDBH] = @CZWDBH,";
                        parms.Add(new OleDbParameter("@CZWDBH",DBNull.Value));
                    }
                
                    // CZWDXH uses the null-then-ToString test, so a value whose string form is
                    // empty is also written as DBNull.
                    if (entity.CZWDXH!=null && !string.IsNullOrEmpty(entity.CZWDXH.ToString()))
                    {
                        sql += "[CZWDXH] = @CZWDXH,";
                        parms.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
                    }
                    else
                    {
                        sql += "[CZWDXH] = @CZWDXH,";
                        parms.Add(new OleDbParameter("@CZWDXH",DBNull.Value));
                    }
                
                    if (!string.IsNullOrEmpty(entity.GDZCSE))
                    {
                        sql += "[GDZCSE] = @GDZCSE,";
                        parms.Add(new OleDbParameter("@GDZCSE",entity.GDZCSE));
                    }
                    else
                    {
                        sql += "[GDZCSE] = @GDZCSE,";
                        parms.Add(new OleDbParameter("@GDZCSE",DBNull.Value));
                    }
                
                    if (!string.IsNullOrEmpty(entity.GDZCSELJ))
                    {
                        sql += "[GDZCSELJ] = @GDZCSELJ,";
                        parms.Add(new OleDbParameter("@GDZCSELJ",entity.GDZCSELJ));
                    }
                    else
                    {
                        sql += "[GDZCSELJ] = @GDZCSELJ,";
                        parms.Add(new OleDbParameter("@GDZCSELJ",DBNull.Value));
                    }
                
				// Drops the comma after the last assignment so the where clause can follow
				// directly.
				sql = sql.Substring(0, sql.Length - 1);

                // ZJ serves only as the row selector and never appears in the set list, so an
                // update cannot change a row's key. Its parameter is added last to match the
                // position of @ZJ at the end of the text.
                sql += " where ZJ = @ZJ";
                parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                int res = ExecuteCompilation(sql,parms, CommandType.Text);
                return res;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 删除功能
        /// <summary>
        /// 根据GUID删除表UC_SB_YBNSR_ZZSSBGDZC里指定一条数据。
        /// </summary>
        /// <param name="deleteGUID">要删除的数据Key</param>
        /// <returns></returns>
        public int DeleteUC_SB_YBNSR_ZZSSBGDZC(string deleteGUID)
        {
            try
            {
                // Removes every row whose ZJ equals deleteGUID exactly, and returns whatever int
                // ExecuteCompilation reports.
                string sql = "delete from [UC_SB_YBNSR_ZZSSBGDZC] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@DeleteGUID",deleteGUID));

                int res = ExecuteCompilation(sql,parms, CommandType.Text);
                return res;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除表UC_SB_YBNSR_ZZSSBGDZC里的数据。
        /// </summary>
        /// <param name="CZWDBH">要删除的数据的CZWDBH</param>
        /// <returns></returns>
        public int DeleteUC_SB_YBNSR_ZZSSBGDZCByCZWDBH(string CZWDBH)
        {
            try
            {
                // CZWDBH is matched by equality, so every row carrying that value is removed in
                // one statement.
                string sql = "delete from [UC_SB_YBNSR_ZZSSBGDZC] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                int res = ExecuteCompilation(sql, parms, CommandType.Text);
                return res;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
	}
}
