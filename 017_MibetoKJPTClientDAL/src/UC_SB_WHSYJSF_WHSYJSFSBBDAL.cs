/*
 * Reads and writes rows of the UC_SB_WHSYJSF_WHSYJSFSBB table through ExecuteQuery and
 * ExecuteCompilation, which are inherited from WHSYJSFBaseDAL. The constructor fills entityMap
 * with the nine column names, and every read passes that map to ExecuteQuery along with the SQL
 * text and a list of OleDbParameter values. The screen, insert and update methods build their SQL
 * piece by piece from whichever entity fields are set. Each field that is set adds a placeholder
 * and a matching parameter at the same time. The lookups and deletes use fixed statements keyed on
 * ZJ or CZWDBH. Reads return null, not an empty list, when no row matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// 维护税源信息税费细目申报表
	/// 创建时间：2017/7/19 17:16:36
	/// </summary>
	public class UC_SB_WHSYJSF_WHSYJSFSBBDAL : WHSYJSFBaseDAL
    {
        //实体
        private Dictionary<string, string> entityMap =
            new Dictionary<string, string>();

        #region Constructors
        // <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_WHSYJSF_WHSYJSFSBBDAL()
        {
            // Each of the nine column names is mapped to the same name, and this map is handed to
            // every ExecuteQuery call in the class.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC1", "BBXMMC1");
            entityMap.Add("BBXMMC2", "BBXMMC2");
            entityMap.Add("BBXMMC3", "BBXMMC3");
            entityMap.Add("BNLJ", "BNLJ");
            entityMap.Add("BYQS", "BYQS");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("ZJ", "ZJ");
        }
        #endregion

        #region IUC_SB_WHSYJSF_WHSYJSFSBBDAL Members
        //查询
        public UC_SB_WHSYJSF_WHSYJSFSBBEntity QueryUC_SB_WHSYJSF_WHSYJSFSBBByGUID(string queryGUID)
        {
            // This is an exact match on ZJ, unlike the substring match that
            // ScreenUC_SB_WHSYJSF_WHSYJSFSBB applies to the same column.
            const string sqlCommand = @"select * from [UC_SB_WHSYJSF_WHSYJSFSBB] where [ZJ] = @QueryGUID";
            try
            {
                List<OleDbParameter> ps = new List<OleDbParameter>();
                ps.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_WHSYJSF_WHSYJSFSBBEntity> entities = ExecuteQuery<UC_SB_WHSYJSF_WHSYJSFSBBEntity>(sqlCommand, ps, System.Data.CommandType.Text, this.entityMap);
                // If several rows share the ZJ value, only the first row ExecuteQuery returns is
                // given back. No rows gives null, so callers must test for null.
                if (entities.Count > 0)
                {
                    return entities[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the base class helpers are passed on to the caller; none is
                // handled here.
                throw ex;
            }
        }

        public List<UC_SB_WHSYJSF_WHSYJSFSBBEntity> QueryUC_SB_WHSYJSF_WHSYJSFSBBAll()
        {
            const string sqlCommand = @"select * from [UC_SB_WHSYJSF_WHSYJSFSBB]";
            try
            {
                // This overload takes no parameter list because the statement has no placeholders.
                List<UC_SB_WHSYJSF_WHSYJSFSBBEntity> entities = ExecuteQuery<UC_SB_WHSYJSF_WHSYJSFSBBEntity>(sqlCommand, System.Data.CommandType.Text, this.entityMap);
                if (entities.Count > 0)
                {
                    return entities;
                }
                else
                {
                    // An empty table yields null rather than an empty list.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<UC_SB_WHSYJSF_WHSYJSFSBBEntity> ScreenUC_SB_WHSYJSF_WHSYJSFSBB(UC_SB_WHSYJSF_WHSYJSFSBBEntity entity)
        {
            try
            {
                List<OleDbParameter> ps = new List<OleDbParameter>();
				// The always-true 1=1 lets every optional filter below begin with " and", whether
				// or not an earlier filter was added.
				string sqlCommand = @"select * from [UC_SB_WHSYJSF_WHSYJSFSBB] where 1=1";
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					// Text fields are matched as substrings: the value goes in as a parameter and
					// the % wildcards are joined to it inside SQL, so a filter of A1 also matches
					// XA12.
					sqlCommand += " and [BBXMBM] like '%'+@BBXMBM+'%'";
					ps.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC1))
				{
					sqlCommand += " and [BBXMMC1] like '%'+@BBXMMC1+'%'";
					ps.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC2))
				{
					sqlCommand += " and [BBXMMC2] like '%'+@BBXMMC2+'%'";
					ps.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC3))
				{
					sqlCommand += " and [BBXMMC3] like '%'+@BBXMMC3+'%'";
					ps.Add(new OleDbParameter("@BBXMMC3", entity.BBXMMC3));
				}
				if (!string.IsNullOrEmpty(entity.BNLJ))
				{
					sqlCommand += " and [BNLJ] like '%'+@BNLJ+'%'";
					ps.Add(new OleDbParameter("@BNLJ", entity.BNLJ));
				}
				if (!string.IsNullOrEmpty(entity.BYQS))
				{
					sqlCommand += " and [BYQS] like '%'+@BYQS+'%'";
					ps.Add(new OleDbParameter("@BYQS", entity.BYQS));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sqlCommand += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					ps.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				// CZWDXH is checked only for null, not with IsNullOrEmpty, and is compared with =,
				// so any non-null value, even a default one, becomes an exact-match filter.
				if (entity.CZWDXH!=null)
				{
					sqlCommand += " and [CZWDXH] = @CZWDXH";
					ps.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sqlCommand += " and [ZJ] like '%'+@ZJ+'%'";
					ps.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
			// Results are sorted by CZWDXH. For example, BBXMBM = A1 and CZWDXH = 3 give "where
			// 1=1 and [BBXMBM] like '%'+@BBXMBM+'%' and [CZWDXH] = @CZWDXH order by CZWDXH", with
			// the parameters @BBXMBM and @CZWDXH in that order.
			sqlCommand += " order by CZWDXH";
                // OleDb binds parameters by position, not by name, so ps must stay in the same
                // order as the placeholders in sqlCommand. Each block above appends the SQL and
                // the parameter together to keep that true.
                List<UC_SB_WHSYJSF_WHSYJSFSBBEntity> entities = ExecuteQuery<UC_SB_WHSYJSF_WHSYJSFSBBEntity>(sqlCommand, ps, System.Data.CommandType.Text, this.entityMap);
                if (entities.Count > 0)
                {
                    return entities;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //插入
        public int InsertUC_SB_WHSYJSF_WHSYJSFSBB(UC_SB_WHSYJSF_WHSYJSFSBBEntity entity)
        {
            try
            {
                // Null or empty text fields, and a null CZWDXH, are left out of the statement
                // entirely, so those columns get whatever the table supplies when a column is
                // omitted.
                string sqlCommand = @"insert into [UC_SB_WHSYJSF_WHSYJSFSBB](";
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sqlCommand += "[BBXMBM],";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC1))
				{
					sqlCommand += "[BBXMMC1],";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC2))
				{
					sqlCommand += "[BBXMMC2],";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC3))
				{
					sqlCommand += "[BBXMMC3],";
				}
				if (!string.IsNullOrEmpty(entity.BNLJ))
				{
					sqlCommand += "[BNLJ],";
				}
				if (!string.IsNullOrEmpty(entity.BYQS))
				{
					sqlCommand += "[BYQS],";
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sqlCommand += "[CZWDBH],";
				}
				if (entity.CZWDXH!=null)
				{
					sqlCommand += "[CZWDXH],";
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sqlCommand += "[ZJ],";
				}
				// Drops the trailing comma left by the last column name added.
				sqlCommand = sqlCommand.Substring(0,sqlCommand.Length-1);
                sqlCommand += ") values (";
				// The value list repeats the same tests in the same field order as the column
				// list, so the nth column lines up with the nth placeholder and the nth parameter.
				// For example, if only BBXMBM and ZJ are set, the result is "insert into
				// [UC_SB_WHSYJSF_WHSYJSFSBB]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)".
				List<OleDbParameter> ps = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sqlCommand += "@BBXMBM,";
					ps.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC1))
				{
					sqlCommand += "@BBXMMC1,";
					ps.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC2))
				{
					sqlCommand += "@BBXMMC2,";
					ps.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC3))
				{
					sqlCommand += "@BBXMMC3,";
					ps.Add(new OleDbParameter("@BBXMMC3", entity.BBXMMC3));
				}
				if (!string.IsNullOrEmpty(entity.BNLJ))
				{
					sqlCommand += "@BNLJ,";
					ps.Add(new OleDbParameter("@BNLJ", entity.BNLJ));
				}
				if (!string.IsNullOrEmpty(entity.BYQS))
				{
					sqlCommand += "@BYQS,";
					ps.Add(new OleDbParameter("@BYQS", entity.BYQS));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sqlCommand += "@CZWDBH,";
					ps.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				if (entity.CZWDXH!=null)
				{
					sqlCommand += "@CZWDXH,";
					ps.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sqlCommand += "@ZJ,";
					ps.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				// Trims the comma after the last placeholder before the value list is closed.
				sqlCommand = sqlCommand.Substring(0,sqlCommand.Length-1);
                sqlCommand += ")";
                return this.ExecuteCompilation(sqlCommand, ps, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //修改
        public int UpdateUC_SB_WHSYJSF_WHSYJSFSBB(UC_SB_WHSYJSF_WHSYJSFSBBEntity entity)
        {
            try
            {
                // Only non-empty fields are written, so a blank field in entity keeps the stored
                // value; this method cannot set a text column to empty or null. ZJ never appears
                // in the set list and only selects the row.
                string sqlCommand = @"update [UC_SB_WHSYJSF_WHSYJSFSBB] set ";
                List<OleDbParameter> ps = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sqlCommand += "BBXMBM = @BBXMBM,";
					ps.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC1))
				{
					sqlCommand += "BBXMMC1 = @BBXMMC1,";
					ps.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC2))
				{
					sqlCommand += "BBXMMC2 = @BBXMMC2,";
					ps.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC3))
				{
					sqlCommand += "BBXMMC3 = @BBXMMC3,";
					ps.Add(new OleDbParameter("@BBXMMC3", entity.BBXMMC3));
				}
				if (!string.IsNullOrEmpty(entity.BNLJ))
				{
					sqlCommand += "BNLJ = @BNLJ,";
					ps.Add(new OleDbParameter("@BNLJ", entity.BNLJ));
				}
				if (!string.IsNullOrEmpty(entity.BYQS))
				{
					sqlCommand += "BYQS = @BYQS,";
					ps.Add(new OleDbParameter("@BYQS", entity.BYQS));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sqlCommand += "CZWDBH = @CZWDBH,";
					ps.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				if (entity.CZWDXH!=null)
				{
					sqlCommand += "CZWDXH = @CZWDXH,";
					ps.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				// Removes the comma after the last assignment before the where clause is appended.
				sqlCommand = sqlCommand.Substring(0,sqlCommand.Length-1);
                sqlCommand += " where ZJ = @ZJ";
				// The key parameter is added last because its placeholder is last in the
				// statement, which keeps the positional binding aligned. It is added even when
				// entity.ZJ is null or empty.
				ps.Add(new OleDbParameter("@ZJ", entity.ZJ));
				return this.ExecuteCompilation(sqlCommand, ps, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //删除
        public int DeleteUC_SB_WHSYJSF_WHSYJSFSBB(string deleteGUID)
        {
            // Deletes only rows whose ZJ equals deleteGUID exactly; if nothing matches, nothing is
            // removed.
            const string sqlCommand = @"delete from [UC_SB_WHSYJSF_WHSYJSFSBB] where [ZJ] = @DeleteGUID";
            try
            {
                List<OleDbParameter> ps = new List<OleDbParameter>();
                ps.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return this.ExecuteCompilation(sqlCommand, ps, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

		/// <summary>
		//移除报表的时候根据报表代码删除税费申报表
		/// </summary>
		/// <param name="CZWDBH"></param>
		/// <returns></returns>
        public int DeleteUC_SB_WHSYJSF_WHSYJSFSBBByCZWDBH(string CZWDBH)
        {
            // This is an exact match on CZWDBH, so every row carrying that code is removed in one
            // statement, not just a single record.
            const string sqlCommand = @"delete from [UC_SB_WHSYJSF_WHSYJSFSBB] where [CZWDBH] = @CZWDBH";
            try
            {
                List<OleDbParameter> ps = new List<OleDbParameter>();
                ps.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return this.ExecuteCompilation(sqlCommand, ps, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
