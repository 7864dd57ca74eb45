/*
 * Reads and writes rows of the UC_SB_JRQYCWBB_BXL_SYZQYBDB table through OleDb, mapping them to
 * and from UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity objects. Each method builds a SQL string and a list
 * of OleDbParameter objects, then hands both to the inherited ExecuteQuery for reads or
 * ExecuteCompilation for writes. The only shared state is entityMap, which the constructor fills
 * once and every read passes along. Rows are keyed by the ZJ column: the single-row lookup, the
 * update and one of the deletes all match on it, while the filtered search orders its results by
 * CZWDXH. The read methods return null rather than an empty list when nothing matches, so callers
 * must test for null.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{	
	/// <summary>
	///UC_SB_JRQYCWBB_BXL_SYZQYBDBDAL Entity ORM
	/// </summary>
	public class UC_SB_JRQYCWBB_BXL_SYZQYBDBDAL : JRQYBaseDAL
	{
        /// <summary>
        /// 实体与关系对照字段
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        
        /// <summary>
        ///UC_SB_JRQYCWBB_BXL_SYZQYBDBDAL
        /// </summary>
        public UC_SB_JRQYCWBB_BXL_SYZQYBDBDAL()
        {
            // Registers all 23 columns, and each key is identical to its value. The set matches
            // the entity fields that the screen, insert and update methods test, so adding a
            // column means adding an entry here and a branch in each of those methods.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("JKCG_BNJE", "JKCG_BNJE");
            entityMap.Add("JKCG_SNJE", "JKCG_SNJE");
            entityMap.Add("QT_BNJE", "QT_BNJE");
            entityMap.Add("QT_SNJE", "QT_SNJE");
            entityMap.Add("SSGDQY_BNJE", "SSGDQY_BNJE");
            entityMap.Add("SSGDQY_SNJE", "SSGDQY_SNJE");
            entityMap.Add("SSZB_BNJE", "SSZB_BNJE");
            entityMap.Add("SSZB_SNJE", "SSZB_SNJE");
            entityMap.Add("SSZQYHJ_BNJE", "SSZQYHJ_BNJE");
            entityMap.Add("SSZQYHJ_SNJE", "SSZQYHJ_SNJE");
            entityMap.Add("WFPLR_BNJE", "WFPLR_BNJE");
            entityMap.Add("WFPLR_SNJE", "WFPLR_SNJE");
            entityMap.Add("YBFXZB_BNJE", "YBFXZB_BNJE");
            entityMap.Add("YBFXZB_SNJE", "YBFXZB_SNJE");
            entityMap.Add("YYGJ_BNJE", "YYGJ_BNJE");
            entityMap.Add("YYGJ_SNJE", "YYGJ_SNJE");
            entityMap.Add("ZBGJ_BNJE", "ZBGJ_BNJE");
            entityMap.Add("ZBGJ_SNJE", "ZBGJ_SNJE");
            // ZJ is the key column. The by-GUID lookup, the update's WHERE clause and the first
            // delete method all match on it exactly.
            entityMap.Add("ZJ", "ZJ");
        }
		#region 查询一条数据
        /// <summary>
        /// Returns the first row whose ZJ equals queryGUID, or null when no row matches. If several
        /// rows shared that value, only the first one ExecuteQuery returns would be kept and the
        /// rest ignored.
        /// </summary>
        public UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity QueryUC_SB_JRQYCWBB_BXL_SYZQYBDBByGUID(string queryGUID)
		{
			try
			{
				// This is exact equality, unlike the screen method, which matches ZJ as a
				// substring.
				string q = @"select * from [UC_SB_JRQYCWBB_BXL_SYZQYBDB] where [ZJ] = @QueryGUID";
				List<OleDbParameter> parms = new List<OleDbParameter>();
				parms.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // The same entityMap goes with every read in this class, so all reads produce
                // entities the same way.
                List<UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity> list = ExecuteQuery<UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity>(q, parms, CommandType.Text, entityMap);
                // A count of 0 gives null rather than an empty list, so a missing key and a found
                // row are told apart by a null test.
                if (list.Count > 0)
					return list[0];
				else
					return null;
			}
			catch (Exception err)
			{
				// Any exception is rethrown to the caller; nothing is swallowed or logged here.
				throw err;
			}
		}
		#endregion
		
		#region 查询所有数据
		 /// <summary>
        /// 查询所有数据
        /// </summary>
        public List<UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity> QueryUC_SB_JRQYCWBB_BXL_SYZQYBDBAll()
        {
            // Loads every row with no filter and no ORDER BY, so the database decides the row
            // order.
            try
            {
                string q = @"select * from [UC_SB_JRQYCWBB_BXL_SYZQYBDB]";
                List<UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity> list = ExecuteQuery<UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity>(q, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list, as in the other read methods.
                if (list.Count > 0)
                    return list;
                else
                    return null;
            }
            catch (Exception err)
            {
                // Errors pass straight to the caller, as in every method of this class.
                throw err;
            }
        }
		#endregion
		
        #region 查询条件的数据
        /// <summary>
        /// 根据查询条件对象查询数据
        /// </summary>
        /// <param name="entity">查询条件对象</param>
        public List<UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity> ScreenUC_SB_JRQYCWBB_BXL_SYZQYBDB(UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity entity)
        {
            // entity is read for every field, so it must not be null. An entity with every field
            // empty adds no conditions and returns all rows ordered by CZWDXH, or null if the
            // table is empty.
            try
            {
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // "where 1=1" is always true, so each optional filter below can be appended as "
                // and ..." without tracking whether it is the first condition.
                string q = @"select * from [UC_SB_JRQYCWBB_BXL_SYZQYBDB] where 1=1";

                // A text field is filtered only when it is non-empty, and then as a substring
                // match, because the value is wrapped in % wildcards. For example, BBXMBM "01"
                // matches "01", "1010" and "A01B".
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    q += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    q += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }

                // CZWDBH is matched as a substring here, while
                // DeleteUC_SB_JRQYCWBB_BXL_SYZQYBDBByCZWDBH requires an exact match. The rows a
                // search finds for a value can therefore differ from the rows that delete removes.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    q += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                // CZWDXH is nullable and compared with = rather than LIKE, making it the only
                // exact-match filter. A value of 0 still counts as set, because HasValue is tested
                // rather than the number.
                if (entity.CZWDXH.HasValue)
                {
                    q += " and [CZWDXH] = @CZWDXH";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

                // The amount fields are strings in the entity, so these filters match text, not
                // numbers. A filter of "100" also matches "1100.50" and "2100", not just the
                // amount 100.
                if (!string.IsNullOrEmpty(entity.JKCG_BNJE))
                {
                    q += " and [JKCG_BNJE] like '%'+@JKCG_BNJE+'%'";
                    parms.Add(new OleDbParameter("@JKCG_BNJE", entity.JKCG_BNJE));
                }

                if (!string.IsNullOrEmpty(entity.JKCG_SNJE))
                {
                    q += " and [JKCG_SNJE] like '%'+@JKCG_SNJE+'%'";
                    parms.Add(new OleDbParameter("@JKCG_SNJE", entity.JKCG_SNJE));
                }

                if (!string.IsNullOrEmpty(entity.QT_BNJE))
                {
                    q += " and [QT_BNJE] like '%'+@QT_BNJE+'%'";
                    parms.Add(new OleDbParameter("@QT_BNJE", entity.QT_BNJE));
                }

                if (!string.IsNullOrEmpty(entity.QT_SNJE))
                {
                    q += " and [QT_SNJE] like '%'+@QT_SNJE+'%'";
                    parms.Add(new OleDbParameter("@QT_SNJE", entity.QT_SNJE));
                }

                if (!string.IsNullOrEmpty(entity.SSGDQY_BNJE))
                {
                    q += " and [SSGDQY_BNJE] like '%'+@SSGDQY_BNJE+'%'";
                    parms.Add(new OleDbParameter("@SSGDQY_BNJE", entity.SSGDQY_BNJE));
                }

                if (!string.IsNullOrEmpty(entity.SSGDQY_SNJE))
                {
                    q += " and [SSGDQY_SNJE] like '%'+@SSGDQY_SNJE+'%'";
                    parms.Add(new OleDbParameter("@SSGDQY_SNJE", entity.SSGDQY_SNJE));
                }

                if (!string.IsNullOrEmpty(entity.SSZB_BNJE))
                {
                    q += " and [SSZB_BNJE] like '%'+@SSZB_BNJE+'%'";
                    parms.Add(new OleDbParameter("@SSZB_BNJE", entity.SSZB_BNJE));
                }

                if (!string.IsNullOrEmpty(entity.SSZB_SNJE))
                {
                    q += " and [SSZB_SNJE] like '%'+@SSZB_SNJE+'%'";
                    parms.Add(new OleDbParameter("@SSZB_SNJE", entity.SSZB_SNJE));
                }

                if (!string.IsNullOrEmpty(entity.SSZQYHJ_BNJE))
                {
                    q += " and [SSZQYHJ_BNJE] like '%'+@SSZQYHJ_BNJE+'%'";
                    parms.Add(new OleDbParameter("@SSZQYHJ_BNJE", entity.SSZQYHJ_BNJE));
                }

                if (!string.IsNullOrEmpty(entity.SSZQYHJ_SNJE))
                {
                    q += " and [SSZQYHJ_SNJE] like '%'+@SSZQYHJ_SNJE+'%'";
                    parms.Add(new OleDbParameter("@SSZQYHJ_SNJE", entity.SSZQYHJ_SNJE));
                }

                if (!string.IsNullOrEmpty(entity.WFPLR_BNJE))
                {
                    q += " and [WFPLR_BNJE] like '%'+@WFPLR_BNJE+'%'";
                    parms.Add(new OleDbParameter("@WFPLR_BNJE", entity.WFPLR_BNJE));
                }

                if (!string.IsNullOrEmpty(entity.WFPLR_SNJE))
                {
                    q += " and [WFPLR_SNJE] like '%'+@WFPLR_SNJE+'%'";
                    parms.Add(new OleDbParameter("@WFPLR_SNJE", entity.WFPLR_SNJE));
                }

                if (!string.IsNullOrEmpty(entity.YBFXZB_BNJE))
                {
                    q += " and [YBFXZB_BNJE] like '%'+@YBFXZB_BNJE+'%'";
                    parms.Add(new OleDbParameter("@YBFXZB_BNJE", entity.YBFXZB_BNJE));
                }

                if (!string.IsNullOrEmpty(entity.YBFXZB_SNJE))
                {
                    q += " and [YBFXZB_SNJE] like '%'+@YBFXZB_SNJE+'%'";
                    parms.Add(new OleDbParameter("@YBFXZB_SNJE", entity.YBFXZB_SNJE));
                }

                if (!string.IsNullOrEmpty(entity.YYGJ_BNJE))
                {
                    q += " and [YYGJ_BNJE] like '%'+@YYGJ_BNJE+'%'";
                    parms.Add(new OleDbParameter("@YYGJ_BNJE", entity.YYGJ_BNJE));
                }

                if (!string.IsNullOrEmpty(entity.YYGJ_SNJE))
                {
                    q += " and [YYGJ_SNJE] like '%'+@YYGJ_SNJE+'%'";
                    parms.Add(new OleDbParameter("@YYGJ_SNJE", entity.YYGJ_SNJE));
                }

                if (!string.IsNullOrEmpty(entity.ZBGJ_BNJE))
                {
                    q += " and [ZBGJ_BNJE] like '%'+@ZBGJ_BNJE+'%'";
                    parms.Add(new OleDbParameter("@ZBGJ_BNJE", entity.ZBGJ_BNJE));
                }

                if (!string.IsNullOrEmpty(entity.ZBGJ_SNJE))
                {
                    q += " and [ZBGJ_SNJE] like '%'+@ZBGJ_SNJE+'%'";
                    parms.Add(new OleDbParameter("@ZBGJ_SNJE", entity.ZBGJ_SNJE));
                }

                // ZJ is matched as a substring here too, so a partial key can return several rows.
                // Use the by-GUID method for an exact key lookup.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    q += " and [ZJ] like '%'+@ZJ+'%'";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Sorting is appended after all conditions. Rows with equal or null CZWDXH come
                // back in whatever order the database chooses.
                q += " order by CZWDXH";
                // OleDb binds parameters by position, and each parameter was added right after its
                // placeholder was appended. Keeping that pairing when adding a filter keeps the
                // binding correct.
                List<UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity> list = ExecuteQuery<UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity>(q, parms, CommandType.Text, entityMap);
                // No match gives null rather than an empty list.
                if (list.Count > 0)
                    return list;
                else
                    return null;
            }
            catch (Exception err)
            {
                // Errors pass straight to the caller.
                throw err;
            }
        }
		#endregion
		
		#region 插入一条数据
		/// <summary>
        /// 插入一条数据
        /// </summary>
        public int InsertUC_SB_JRQYCWBB_BXL_SYZQYBDB(UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity entity)
        {
            try
            {   
				// The column list and the values list are built in two separate passes over the
				// same conditions. Both passes must test the fields in the same order and by the
				// same rule, or a column would be paired with another field's value.
				string sql = @"insert into [UC_SB_JRQYCWBB_BXL_SYZQYBDB](";
			
                // A null or empty string is left out of the insert entirely rather than written as
                // empty text. That column then gets whatever the table assigns to an omitted
                // column.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql +="[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql +="[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql +="[CZWDBH],";
                }
                // CZWDXH is included whenever it has a value, including 0.
                if (entity.CZWDXH.HasValue)
                {
                    sql +="[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.JKCG_BNJE))
                {
                    sql +="[JKCG_BNJE],";
                }
                if (!string.IsNullOrEmpty(entity.JKCG_SNJE))
                {
                    sql +="[JKCG_SNJE],";
                }
                if (!string.IsNullOrEmpty(entity.QT_BNJE))
                {
                    sql +="[QT_BNJE],";
                }
                if (!string.IsNullOrEmpty(entity.QT_SNJE))
                {
                    sql +="[QT_SNJE],";
                }
                if (!string.IsNullOrEmpty(entity.SSGDQY_BNJE))
                {
                    sql +="[SSGDQY_BNJE],";
                }
                if (!string.IsNullOrEmpty(entity.SSGDQY_SNJE))
                {
                    sql +="[SSGDQY_SNJE],";
                }
                if (!string.IsNullOrEmpty(entity.SSZB_BNJE))
                {
                    sql +="[SSZB_BNJE],";
                }
                if (!string.IsNullOrEmpty(entity.SSZB_SNJE))
                {
                    sql +="[SSZB_SNJE],";
                }
                if (!string.IsNullOrEmpty(entity.SSZQYHJ_BNJE))
                {
                    sql +="[SSZQYHJ_BNJE],";
                }
                if (!string.IsNullOrEmpty(entity.SSZQYHJ_SNJE))
                {
                    sql +="[SSZQYHJ_SNJE],";
                }
                if (!string.IsNullOrEmpty(entity.WFPLR_BNJE))
                {
                    sql +="[WFPLR_BNJE],";
                }
                if (!string.IsNullOrEmpty(entity.WFPLR_SNJE))
                {
                    sql +="[WFPLR_SNJE],";
                }
                if (!string.IsNullOrEmpty(entity.YBFXZB_BNJE))
                {
                    sql +="[YBFXZB_BNJE],";
                }
                if (!string.IsNullOrEmpty(entity.YBFXZB_SNJE))
                {
                    sql +="[YBFXZB_SNJE],";
                }
                if (!string.IsNullOrEmpty(entity.YYGJ_BNJE))
                {
                    sql +="[YYGJ_BNJE],";
                }
                if (!string.IsNullOrEmpty(entity.YYGJ_SNJE))
                {
                    sql +="[YYGJ_SNJE],";
                }
                if (!string.IsNullOrEmpty(entity.ZBGJ_BNJE))
                {
                    sql +="[ZBGJ_BNJE],";
                }
                if (!string.IsNullOrEmpty(entity.ZBGJ_SNJE))
                {
                    sql +="[ZBGJ_SNJE],";
                }
                // ZJ is inserted only if supplied, and this method does not generate one. A caller
                // that wants the row reachable by the ZJ-based methods must set it first.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql +="[ZJ],";
                }
				// Drops the trailing comma left by the last column, so "[BBXMBM],[ZJ]," becomes
				// "[BBXMBM],[ZJ]". At least one field must be set; with none, the character
				// removed here would be the opening parenthesis.
				sql = sql.Substring(0, sql.Length - 1);
				sql += ") values (";
				// Parameters are created only in this second pass, each one right after its
				// placeholder, so their order matches the text.
				List<OleDbParameter> lstParam = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
					// For example, an entity with only BBXMBM "A" and ZJ "k1" yields "insert into
					// [UC_SB_JRQYCWBB_BXL_SYZQYBDB]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)" with two
					// parameters in that order.
					sql += "@BBXMBM,";
					lstParam.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
					sql += "@BBXMMC,";
					lstParam.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
					sql += "@CZWDBH,";
					lstParam.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
                }
                if (entity.CZWDXH.HasValue)
                {
					sql += "@CZWDXH,";
					lstParam.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.JKCG_BNJE))
                {
					sql += "@JKCG_BNJE,";
					lstParam.Add(new OleDbParameter("@JKCG_BNJE",entity.JKCG_BNJE));
                }
                if (!string.IsNullOrEmpty(entity.JKCG_SNJE))
                {
					sql += "@JKCG_SNJE,";
					lstParam.Add(new OleDbParameter("@JKCG_SNJE",entity.JKCG_SNJE));
                }
                if (!string.IsNullOrEmpty(entity.QT_BNJE))
                {
					sql += "@QT_BNJE,";
					lstParam.Add(new OleDbParameter("@QT_BNJE",entity.QT_BNJE));
                }
                if (!string.IsNullOrEmpty(entity.QT_SNJE))
                {
					sql += "@QT_SNJE,";
					lstParam.Add(new OleDbParameter("@QT_SNJE",entity.QT_SNJE));
                }
                if (!string.IsNullOrEmpty(entity.SSGDQY_BNJE))
                {
					sql += "@SSGDQY_BNJE,";
					lstParam.Add(new OleDbParameter("@SSGDQY_BNJE",entity.SSGDQY_BNJE));
                }
                if (!string.IsNullOrEmpty(entity.SSGDQY_SNJE))
                {
					sql += "@SSGDQY_SNJE,";
					lstParam.Add(new OleDbParameter("@SSGDQY_SNJE",entity.SSGDQY_SNJE));
                }
                if (!string.IsNullOrEmpty(entity.SSZB_BNJE))
                {
					sql += "@SSZB_BNJE,";
					lstParam.Add(new OleDbParameter("@SSZB_BNJE",entity.SSZB_BNJE));
                }
                if (!string.IsNullOrEmpty(entity.SSZB_SNJE))
                {
					sql += "@SSZB_SNJE,";
					lstParam.Add(new OleDbParameter("@SSZB_SNJE",entity.SSZB_SNJE));
                }
                if (!string.IsNullOrEmpty(entity.SSZQYHJ_BNJE))
                {
					sql += "@SSZQYHJ_BNJE,";
					lstParam.Add(new OleDbParameter("@SSZQYHJ_BNJE",entity.SSZQYHJ_BNJE));
                }
                if (!string.IsNullOrEmpty(entity.SSZQYHJ_SNJE))
                {
					sql += "@SSZQYHJ_SNJE,";
					lstParam.Add(new OleDbParameter("@SSZQYHJ_SNJE",entity.SSZQYHJ_SNJE));
                }
                if (!string.IsNullOrEmpty(entity.WFPLR_BNJE))
                {
					sql += "@WFPLR_BNJE,";
					lstParam.Add(new OleDbParameter("@WFPLR_BNJE",entity.WFPLR_BNJE));
                }
                if (!string.IsNullOrEmpty(entity.WFPLR_SNJE))
                {
					sql += "@WFPLR_SNJE,";
					lstParam.Add(new OleDbParameter("@WFPLR_SNJE",entity.WFPLR_SNJE));
                }
                if (!string.IsNullOrEmpty(entity.YBFXZB_BNJE))
                {
					sql += "@YBFXZB_BNJE,";
					lstParam.Add(new OleDbParameter("@YBFXZB_BNJE",entity.YBFXZB_BNJE));
                }
                if (!string.IsNullOrEmpty(entity.YBFXZB_SNJE))
                {
					sql += "@YBFXZB_SNJE,";
					lstParam.Add(new OleDbParameter("@YBFXZB_SNJE",entity.YBFXZB_SNJE));
                }
                if (!string.IsNullOrEmpty(entity.YYGJ_BNJE))
                {
					sql += "@YYGJ_BNJE,";
					lstParam.Add(new OleDbParameter("@YYGJ_BNJE",entity.YYGJ_BNJE));
                }
                if (!string.IsNullOrEmpty(entity.YYGJ_SNJE))
                {
					sql += "@YYGJ_SNJE,";
					lstParam.Add(new OleDbParameter("@YYGJ_SNJE",entity.YYGJ_SNJE));
                }
                if (!string.IsNullOrEmpty(entity.ZBGJ_BNJE))
                {
					sql += "@ZBGJ_BNJE,";
					lstParam.Add(new OleDbParameter("@ZBGJ_BNJE",entity.ZBGJ_BNJE));
                }
                if (!string.IsNullOrEmpty(entity.ZBGJ_SNJE))
                {
					sql += "@ZBGJ_SNJE,";
					lstParam.Add(new OleDbParameter("@ZBGJ_SNJE",entity.ZBGJ_SNJE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
					sql += "@ZJ,";
					lstParam.Add(new OleDbParameter("@ZJ",entity.ZJ));
                }
				// Same trailing-comma trim as for the column list, so the counts of columns and
				// placeholders stay equal.
				sql = sql.Substring(0, sql.Length - 1);
				sql += ")";
                // Returns ExecuteCompilation's result unchanged.
                return ExecuteCompilation(sql, lstParam, CommandType.Text);
            }
		    catch (Exception err)
            {
                // Errors pass straight to the caller.
                throw err;
            }
        }
		#endregion
		
		#region 更新一条数据
		/// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateUC_SB_JRQYCWBB_BXL_SYZQYBDB(UC_SB_JRQYCWBB_BXL_SYZQYBDBEntity entity)
        {
            try
            {   
				// Unlike insert, every non-key column is always written. A set value is stored,
				// and a null or empty one is written as DBNull, so the update replaces the whole
				// row and clears any field the entity leaves blank.
				string sql = @"update [UC_SB_JRQYCWBB_BXL_SYZQYBDB] set ";
				List<OleDbParameter> lstParam = new List<OleDbParameter>();
                // Both branches append the same SET text and differ only in the parameter value.
                // The placeholder order, and with it the positional binding, is therefore the same
                // whatever the entity holds.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
					sql += "[BBXMBM] = @BBXMBM,";
					lstParam.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
                }
                else
                {
					sql += "[BBXMBM] = @BBXMBM,";
					lstParam.Add(new OleDbParameter("@BBXMBM",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
					sql += "[BBXMMC] = @BBXMMC,";
					lstParam.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
                }
                else
                {
					sql += "[BBXMMC] = @BBXMMC,";
					lstParam.Add(new OleDbParameter("@BBXMMC",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
					sql += "[CZWDBH] = @CZWDBH,";
					lstParam.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
                }
                else
                {
					sql += "[CZWDBH] = @CZWDBH,";
					lstParam.Add(new OleDbParameter("@CZWDBH",DBNull.Value));
                }
                // A null CZWDXH is stored as DBNull, while 0 is stored as 0.
                if (entity.CZWDXH.HasValue)
                {
					sql += "[CZWDXH] = @CZWDXH,";
					lstParam.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
                }
                else
                {
					sql += "[CZWDXH] = @CZWDXH,";
					lstParam.Add(new OleDbParameter("@CZWDXH",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JKCG_BNJE))
                {
					sql += "[JKCG_BNJE] = @JKCG_BNJE,";
					lstParam.Add(new OleDbParameter("@JKCG_BNJE",entity.JKCG_BNJE));
                }
                else
                {
					sql += "[JKCG_BNJE] = @JKCG_BNJE,";
					lstParam.Add(new OleDbParameter("@JKCG_BNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JKCG_SNJE))
                {
					sql += "[JKCG_SNJE] = @JKCG_SNJE,";
					lstParam.Add(new OleDbParameter("@JKCG_SNJE",entity.JKCG_SNJE));
                }
                else
                {
					sql += "[JKCG_SNJE] = @JKCG_SNJE,";
					lstParam.Add(new OleDbParameter("@JKCG_SNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QT_BNJE))
                {
					sql += "[QT_BNJE] = @QT_BNJE,";
					lstParam.Add(new OleDbParameter("@QT_BNJE",entity.QT_BNJE));
                }
                else
                {
					sql += "[QT_BNJE] = @QT_BNJE,";
					lstParam.Add(new OleDbParameter("@QT_BNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QT_SNJE))
                {
					sql += "[QT_SNJE] = @QT_SNJE,";
					lstParam.Add(new OleDbParameter("@QT_SNJE",entity.QT_SNJE));
                }
                else
                {
					sql += "[QT_SNJE] = @QT_SNJE,";
					lstParam.Add(new OleDbParameter("@QT_SNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SSGDQY_BNJE))
                {
					sql += "[SSGDQY_BNJE] = @SSGDQY_BNJE,";
					lstParam.Add(new OleDbParameter("@SSGDQY_BNJE",entity.SSGDQY_BNJE));
                }
                else
                {
					sql += "[SSGDQY_BNJE] = @SSGDQY_BNJE,";
					lstParam.Add(new OleDbParameter("@SSGDQY_BNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SSGDQY_SNJE))
                {
					sql += "[SSGDQY_SNJE] = @SSGDQY_SNJE,";
					lstParam.Add(new OleDbParameter("@SSGDQY_SNJE",entity.SSGDQY_SNJE));
                }
                else
                {
					sql += "[SSGDQY_SNJE] = @SSGDQY_SNJE,";
					lstParam.Add(new OleDbParameter("@SSGDQY_SNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SSZB_BNJE))
                {
					sql += "[SSZB_BNJE] = @SSZB_BNJE,";
					lstParam.Add(new OleDbParameter("@SSZB_BNJE",entity.SSZB_BNJE));
                }
                else
                {
					sql += "[SSZB_BNJE] = @SSZB_BNJE,";
					lstParam.Add(new OleDbParameter("@SSZB_BNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SSZB_SNJE))
                {
					sql += "[SSZB_SNJE] = @SSZB_SNJE,";
					lstParam.Add(new OleDbParameter("@SSZB_SNJE",entity.SSZB_SNJE));
                }
                else
                {
					sql += "[SSZB_SNJE] = @SSZB_SNJE,";
					lstParam.Add(new OleDbParameter("@SSZB_SNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SSZQYHJ_BNJE))
                {
					sql += "[SSZQYHJ_BNJE] = @SSZQYHJ_BNJE,";
					lstParam.Add(new OleDbParameter("@SSZQYHJ_BNJE",entity.SSZQYHJ_BNJE));
                }
                else
                {
					sql += "[SSZQYHJ_BNJE] = @SSZQYHJ_BNJE,";
					lstParam.Add(new OleDbParameter("@SSZQYHJ_BNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SSZQYHJ_SNJE))
                {
					sql += "[SSZQYHJ_SNJE] = @SSZQYHJ_SNJE,";
					lstParam.Add(new OleDbParameter("@SSZQYHJ_SNJE",entity.SSZQYHJ_SNJE));
                }
                else
                {
					sql += "[SSZQYHJ_SNJE] = @SSZQYHJ_SNJE,";
					lstParam.Add(new OleDbParameter("@SSZQYHJ_SNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.WFPLR_BNJE))
                {
					sql += "[WFPLR_BNJE] = @WFPLR_BNJE,";
					lstParam.Add(new OleDbParameter("@WFPLR_BNJE",entity.WFPLR_BNJE));
                }
                else
                {
					sql += "[WFPLR_BNJE] = @WFPLR_BNJE,";
					lstParam.Add(new OleDbParameter("@WFPLR_BNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.WFPLR_SNJE))
                {
					sql += "[WFPLR_SNJE] = @WFPLR_SNJE,";
					lstParam.Add(new OleDbParameter("@WFPLR_SNJE",entity.WFPLR_SNJE));
                }
                else
                {
					sql += "[WFPLR_SNJE] = @WFPLR_SNJE,";
					lstParam.Add(new OleDbParameter("@WFPLR_SNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YBFXZB_BNJE))
                {
					sql += "[YBFXZB_BNJE] = @YBFXZB_BNJE,";
					lstParam.Add(new OleDbParameter("@YBFXZB_BNJE",entity.YBFXZB_BNJE));
                }
                else
                {
					sql += "[YBFXZB_BNJE] = @YBFXZB_BNJE,";
					lstParam.Add(new OleDbParameter("@YBFXZB_BNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YBFXZB_SNJE))
                {
					sql += "[YBFXZB_SNJE] = @YBFXZB_SNJE,";
					lstParam.Add(new OleDbParameter("@YBFXZB_SNJE",entity.YBFXZB_SNJE));
                }
                else
                {
					sql += "[YBFXZB_SNJE] = @YBFXZB_SNJE,";
					lstParam.Add(new OleDbParameter("@YBFXZB_SNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YYGJ_BNJE))
                {
					sql += "[YYGJ_BNJE] = @YYGJ_BNJE,";
					lstParam.Add(new OleDbParameter("@YYGJ_BNJE",entity.YYGJ_BNJE));
                }
                else
                {
					sql += "[YYGJ_BNJE] = @YYGJ_BNJE,";
					lstParam.Add(new OleDbParameter("@YYGJ_BNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YYGJ_SNJE))
                {
					sql += "[YYGJ_SNJE] = @YYGJ_SNJE,";
					lstParam.Add(new OleDbParameter("@YYGJ_SNJE",entity.YYGJ_SNJE));
                }
                else
                {
					sql += "[YYGJ_SNJE] = @YYGJ_SNJE,";
					lstParam.Add(new OleDbParameter("@YYGJ_SNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZBGJ_BNJE))
                {
					sql += "[ZBGJ_BNJE] = @ZBGJ_BNJE,";
					lstParam.Add(new OleDbParameter("@ZBGJ_BNJE",entity.ZBGJ_BNJE));
                }
                else
                {
					sql += "[ZBGJ_BNJE] = @ZBGJ_BNJE,";
					lstParam.Add(new OleDbParameter("@ZBGJ_BNJE",DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZBGJ_SNJE))
                {
					sql += "[ZBGJ_SNJE] = @ZBGJ_SNJE,";
					lstParam.Add(new OleDbParameter("@ZBGJ_SNJE",entity.ZBGJ_SNJE));
                }
                else
                {
					sql += "[ZBGJ_SNJE] = @ZBGJ_SNJE,";
					lstParam.Add(new OleDbParameter("@ZBGJ_SNJE",DBNull.Value));
                }
				// There are always 22 assignments, so this trim always removes a comma and never
				// part of a column name.
				sql = sql.Substring(0, sql.Length - 1);
				// ZJ is not in the SET list; it only selects the row. Its parameter is added last,
				// after all 22 SET parameters, matching its place at the end of the text.
				sql += " where ZJ = @ZJ";
				// ZJ is passed as given. A value that matches no row leaves the table unchanged.
				lstParam.Add(new OleDbParameter("@ZJ",entity.ZJ));

                return ExecuteCompilation(sql, lstParam, CommandType.Text);
            }
		    catch (Exception err)
            {
                // Errors pass straight to the caller.
                throw err;
            }
        }
		#endregion
		
		#region 删除一条数据
		/// <summary>
        /// 根据GUID删除一条数据
        /// </summary>
        public int DeleteUC_SB_JRQYCWBB_BXL_SYZQYBDB(string deleteGUID)
        {
            try
            {
                // Deletes by exact ZJ match, so only rows carrying that key are removed.
                string q = @"delete from [UC_SB_JRQYCWBB_BXL_SYZQYBDB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
				parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // Returns ExecuteCompilation's result unchanged.
                return ExecuteCompilation(q, parms, CommandType.Text);
            }
            catch (Exception err)
            {
                // Errors pass straight to the caller.
                throw err;
            }
        }

            /// <summary>
            /// Deletes every row whose CZWDBH equals the given value, which can be many rows rather
            /// than one. The match is exact, unlike the substring match the screen method uses on
            /// this column.
            /// </summary>
            public int DeleteUC_SB_JRQYCWBB_BXL_SYZQYBDBByCZWDBH(string CZWDBH)
        {
            try
            {
                string q = @"delete from [UC_SB_JRQYCWBB_BXL_SYZQYBDB] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parms = new List<OleDbParameter>();
				// The parameter name matches the placeholder, and it is the statement's only
				// parameter, so there is no ordering to keep.
				parms.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                // Returns ExecuteCompilation's result unchanged.
                return ExecuteCompilation(q, parms, CommandType.Text);
            }
            catch (Exception err)
            {
                // Errors pass straight to the caller.
                throw err;
            }
        }
		#endregion
	}
}
