/*
 * Provides create, read, update and delete access to the UC_SB_QYSDSNB_FZJG_2014_ZB table through
 * SDSNBBaseDAL. It composes parameterised SQL from an entity and hands it to the inherited
 * ExecuteQuery or ExecuteCompilation. ZJ is the row key for lookup, update and single delete,
 * while CZWDBH can be shared by several rows that are deleted together. CZWDXH is tested against
 * null rather than as a string, and screening returns rows sorted by it. The query methods return
 * null instead of an empty list when nothing matches.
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
    /// UC_SB_QYSDSNB_FZJG_2014_ZBDAL 数据访问层
    /// </summary>
    public class UC_SB_QYSDSNB_FZJG_2014_ZBDAL : SDSNBBaseDAL
    {
		/// <summary>
		/// Handed to every ExecuteQuery call; each of its eight keys equals its value and names one
		/// column of the table.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();
		
		/// <summary>
        /// UC_SB_QYSDSNB_FZJG_2014_ZBDAL 构造方法
        /// </summary>
        public UC_SB_QYSDSNB_FZJG_2014_ZBDAL()
        {
            entityMap.Add("BBXMBM","BBXMBM");
            entityMap.Add("BBXMMC1","BBXMMC1");
            entityMap.Add("BBXMMC2","BBXMMC2");
            entityMap.Add("BQJE","BQJE");
            entityMap.Add("CZWDBH","CZWDBH");
            entityMap.Add("CZWDXH","CZWDXH");
            entityMap.Add("LJJE","LJJE");
            entityMap.Add("ZJ","ZJ");
        }

        #region 增、删、改 查

        #region Query
		/// <summary>
        /// 根据 GUID查询
        /// </summary>
        public UC_SB_QYSDSNB_FZJG_2014_ZBEntity QueryUC_SB_QYSDSNB_FZJG_2014_ZBByGUID(string queryGUID)
        {
            try
            {
                // Matches ZJ exactly; if more than one row matched, only the first row returned
                // would be used.
                string sql = "select * from [UC_SB_QYSDSNB_FZJG_2014_ZB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_QYSDSNB_FZJG_2014_ZBEntity> tempList = ExecuteQuery<UC_SB_QYSDSNB_FZJG_2014_ZBEntity>(sql, parameters, CommandType.Text, entityMap);

                if (tempList.Count > 0)
                {
                    return tempList[0];
                }

                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

		
		/// <summary>
        /// 查询所有信息
        /// </summary>
        public List<UC_SB_QYSDSNB_FZJG_2014_ZBEntity> QueryUC_SB_QYSDSNB_FZJG_2014_ZBAll()
        {
            try
            {
                string sql = "select * from [UC_SB_QYSDSNB_FZJG_2014_ZB]";

                // No parameters are needed, so the overload without a parameter list is called; an
                // empty table gives null, not an empty list.
                List<UC_SB_QYSDSNB_FZJG_2014_ZBEntity> tempList = ExecuteQuery<UC_SB_QYSDSNB_FZJG_2014_ZBEntity>(sql, CommandType.Text, entityMap);

                if (tempList.Count > 0)
                {
                    return tempList;
                }
                return null;

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 查询特定的信息
        /// </summary>
        public List<UC_SB_QYSDSNB_FZJG_2014_ZBEntity> ScreenUC_SB_QYSDSNB_FZJG_2014_ZB(UC_SB_QYSDSNB_FZJG_2014_ZBEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The 1=1 base lets each filter append " and ..." without checking its position;
                // an entity with no filled fields returns every row, ordered by CZWDXH.
                string sql = "select * from [UC_SB_QYSDSNB_FZJG_2014_ZB] where 1=1";

                
            // Filled text fields match by substring, so BBXMBM = "01" matches both "0101" and
            // "1201"; null or empty fields add no condition.
            if (!string.IsNullOrEmpty(entity.BBXMBM))
            {
                sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
            }

            if (!string.IsNullOrEmpty(entity.BBXMMC1))
            {
                sql += " and [BBXMMC1] like '%'+@BBXMMC1+'%'";
                parameters.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
            }

            if (!string.IsNullOrEmpty(entity.BBXMMC2))
            {
                sql += " and [BBXMMC2] like '%'+@BBXMMC2+'%'";
                parameters.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
            }

            // BQJE and LJJE are strings here, so amounts are filtered as text by substring rather
            // than compared as numbers; BQJE = "5" also matches "150".
            if (!string.IsNullOrEmpty(entity.BQJE))
            {
                sql += " and [BQJE] like '%'+@BQJE+'%'";
                parameters.Add(new OleDbParameter("@BQJE", entity.BQJE));
            }

            if (!string.IsNullOrEmpty(entity.CZWDBH))
            {
                sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
            }

            // CZWDXH uses exact equality instead of LIKE, and it is tested with != null rather
            // than IsNullOrEmpty, so a value of 0 still becomes a filter.
            if (entity.CZWDXH != null)
            {
                sql += " and [CZWDXH] = @CZWDXH";
                parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
            }

            if (!string.IsNullOrEmpty(entity.LJJE))
            {
                sql += " and [LJJE] like '%'+@LJJE+'%'";
                parameters.Add(new OleDbParameter("@LJJE", entity.LJJE));
            }

            if (!string.IsNullOrEmpty(entity.ZJ))
            {
                sql += " and [ZJ] like '%'+@ZJ+'%'";
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
            }
            // Appended after all filters because ORDER BY must follow the WHERE clause, so results
            // come back in CZWDXH order.
            sql += " order by [CZWDXH]";


                // Parameters were added in the same order as their placeholders, which OleDb needs
                // because it binds by position.
                List<UC_SB_QYSDSNB_FZJG_2014_ZBEntity> tempList = ExecuteQuery<UC_SB_QYSDSNB_FZJG_2014_ZBEntity>(sql, parameters, CommandType.Text, entityMap);

                if (tempList.Count > 0)
                {
                    return tempList;
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }
		#endregion

        #region Create
        /// <summary>
        /// 插入信息
        /// </summary>
        public int InsertUC_SB_QYSDSNB_FZJG_2014_ZB(UC_SB_QYSDSNB_FZJG_2014_ZBEntity entity)
        {
            try
            {
                // The column list and the values list are built in two passes with the same
                // conditions in the same order, so each column pairs with its placeholder. For
                // example, with only BBXMBM = "01" and ZJ = "k" set, the result is insert into
                // [UC_SB_QYSDSNB_FZJG_2014_ZB]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ).
                string sql = "insert into [UC_SB_QYSDSNB_FZJG_2014_ZB](";

                
            if (!string.IsNullOrEmpty(entity.BBXMBM))
            {
                sql += "[BBXMBM],";
            }

            if (!string.IsNullOrEmpty(entity.BBXMMC1))
            {
                sql += "[BBXMMC1],";
            }

            if (!string.IsNullOrEmpty(entity.BBXMMC2))
            {
                sql += "[BBXMMC2],";
            }

            if (!string.IsNullOrEmpty(entity.BQJE))
            {
                sql += "[BQJE],";
            }

            if (!string.IsNullOrEmpty(entity.CZWDBH))
            {
                sql += "[CZWDBH],";
            }

            if (entity.CZWDXH != null)
            {
                sql += "[CZWDXH],";
            }

            if (!string.IsNullOrEmpty(entity.LJJE))
            {
                sql += "[LJJE],";
            }

            if (!string.IsNullOrEmpty(entity.ZJ))
            {
                sql += "[ZJ],";
            }

                // Strips the comma after the last column; this relies on at least one field having
                // been added.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                
            if (!string.IsNullOrEmpty(entity.BBXMBM))
            {
                sql += "@BBXMBM,";
                parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
            }

            if (!string.IsNullOrEmpty(entity.BBXMMC1))
            {
                sql += "@BBXMMC1,";
                parameters.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
            }

            if (!string.IsNullOrEmpty(entity.BBXMMC2))
            {
                sql += "@BBXMMC2,";
                parameters.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
            }

            if (!string.IsNullOrEmpty(entity.BQJE))
            {
                sql += "@BQJE,";
                parameters.Add(new OleDbParameter("@BQJE", entity.BQJE));
            }

            if (!string.IsNullOrEmpty(entity.CZWDBH))
            {
                sql += "@CZWDBH,";
                parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
            }

            if (entity.CZWDXH != null)
            {
                sql += "@CZWDXH,";
                parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
            }

            if (!string.IsNullOrEmpty(entity.LJJE))
            {
                sql += "@LJJE,";
                parameters.Add(new OleDbParameter("@LJJE", entity.LJJE));
            }

            if (!string.IsNullOrEmpty(entity.ZJ))
            {
                sql += "@ZJ,";
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
            }

                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Update
        /// <summary>
        /// 更新信息
        /// </summary>
        public int UpdateUC_SB_QYSDSNB_FZJG_2014_ZB(UC_SB_QYSDSNB_FZJG_2014_ZBEntity entity)
        {
            try
            {
                // Every column except ZJ is rewritten, and empty strings or a null CZWDXH are
                // stored as NULL through DBNull.Value, so callers must pass the full row to avoid
                // clearing values.
                string sql = "update [UC_SB_QYSDSNB_FZJG_2014_ZB] set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                
            if (!string.IsNullOrEmpty(entity.BBXMBM))
            {
                sql += "[BBXMBM] = @BBXMBM,";
                parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
            }
            else
            {
                sql += "[BBXMBM] = @BBXMBM,";
                parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
            }

            if (!string.IsNullOrEmpty(entity.BBXMMC1))
            {
                sql += "[BBXMMC1] = @BBXMMC1,";
                parameters.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
            }
            else
            {
                sql += "[BBXMMC1] = @BBXMMC1,";
                parameters.Add(new OleDbParameter("@BBXMMC1", DBNull.Value));
            }

            if (!string.IsNullOrEmpty(entity.BBXMMC2))
            {
                sql += "[BBXMMC2] = @BBXMMC2,";
                parameters.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
            }
            else
            {
                sql += "[BBXMMC2] = @BBXMMC2,";
                parameters.Add(new OleDbParameter("@BBXMMC2", DBNull.Value));
            }

            if (!string.IsNullOrEmpty(entity.BQJE))
            {
                sql += "[BQJE] = @BQJE,";
                parameters.Add(new OleDbParameter("@BQJE", entity.BQJE));
            }
            else
            {
                sql += "[BQJE] = @BQJE,";
                parameters.Add(new OleDbParameter("@BQJE", DBNull.Value));
            }

            if (!string.IsNullOrEmpty(entity.CZWDBH))
            {
                sql += "[CZWDBH] = @CZWDBH,";
                parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
            }
            else
            {
                sql += "[CZWDBH] = @CZWDBH,";
                parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
            }

            if (entity.CZWDXH != null)
            {
                sql += "[CZWDXH] = @CZWDXH,";
                parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
            }
            else
            {
                sql += "[CZWDXH] = @CZWDXH,";
                parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
            }

            if (!string.IsNullOrEmpty(entity.LJJE))
            {
                sql += "[LJJE] = @LJJE,";
                parameters.Add(new OleDbParameter("@LJJE", entity.LJJE));
            }
            else
            {
                sql += "[LJJE] = @LJJE,";
                parameters.Add(new OleDbParameter("@LJJE", DBNull.Value));
            }

                // Trims the final comma of the SET list, which always holds seven items because
                // each branch appends one.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ identifies the row and is not in SET; its parameter goes last, after the
                // seven SET values, to match its position in the SQL.
                sql += " where ZJ = @ZJ";
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// 根据GUID删除信息
        /// </summary>
        public int DeleteUC_SB_QYSDSNB_FZJG_2014_ZB(string deleteGUID)
        {
            try
            {
                // Compares the argument with ZJ exactly, unlike screening, which matches ZJ by
                // substring.
                string sql = "delete from [UC_SB_QYSDSNB_FZJG_2014_ZB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// 根据CZWDBH删除信息
        /// </summary>
        public int DeleteUC_SB_QYSDSNB_FZJG_2014_ZBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose CZWDBH equals the argument in a single statement,
                // whereas the delete above targets rows by their ZJ key.
                string sql = "delete from [UC_SB_QYSDSNB_FZJG_2014_ZB] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception)
            {
                throw;
            }
        }


        #endregion 增、删、改 查

    }
}
