/*
 * Reads and writes rows of the UC_SB_WHSYJSF_YSFWJCXMQD table through ExecuteQuery and
 * ExecuteCompilation, which are inherited from WHSYJSFBaseDAL. The constructor fills entityMap
 * with the eleven column names, and each read hands that map to ExecuteQuery together with the SQL
 * text and its OleDbParameter list. The screen, insert and update methods assemble SQL from only
 * the entity fields that are set, pairing each placeholder with a parameter as it is appended. The
 * single-row lookup and the deletes use fixed statements keyed on ZJ or CZWDBH. Reads give null
 * instead of an empty list when no row matches, and the screen results are not sorted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// 维护税源信息印花税服务修目清单
	/// 创建时间：2017/7/19 17:16:36
	/// </summary>
	public class UC_SB_WHSYJSF_YSFWJCXMQDDAL : WHSYJSFBaseDAL
    {
        //实体
        private Dictionary<string, string> entityMap =
            new Dictionary<string, string>();

        #region Constructors
        // <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_WHSYJSF_YSFWJCXMQDDAL()
        {
            // Each of the eleven column names is mapped to the same name, and this map is passed
            // to every ExecuteQuery call below.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BYQSKPFNSRSBH", "BYQSKPFNSRSBH");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("FWXMMC", "FWXMMC");
            entityMap.Add("JE", "JE");
            entityMap.Add("KPFDWMC", "KPFDWMC");
            entityMap.Add("PZHM", "PZHM");
            entityMap.Add("PZZL", "PZZL");
            entityMap.Add("ZJ", "ZJ");
        }
        #endregion

        #region IUC_SB_WHSYJSF_YSFWJCXMQDDAL Members
        //查询
        public UC_SB_WHSYJSF_YSFWJCXMQDEntity QueryUC_SB_WHSYJSF_YSFWJCXMQDByGUID(string queryGUID)
        {
            // This is an exact match on ZJ, whereas ScreenUC_SB_WHSYJSF_YSFWJCXMQD treats ZJ as a
            // substring filter.
            const string sqlCommand = @"select * from [UC_SB_WHSYJSF_YSFWJCXMQD] where [ZJ] = @QueryGUID";
            try
            {
                List<OleDbParameter> ps = new List<OleDbParameter>();
                ps.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_WHSYJSF_YSFWJCXMQDEntity> entities = ExecuteQuery<UC_SB_WHSYJSF_YSFWJCXMQDEntity>(sqlCommand, ps, System.Data.CommandType.Text, this.entityMap);
                // When several rows share the ZJ value, only the first one returned is used. When
                // there are none, the method returns null, which callers must check.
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
                // Exceptions raised by the base class helpers reach the caller unchanged in kind;
                // nothing is handled here.
                throw ex;
            }
        }

        public List<UC_SB_WHSYJSF_YSFWJCXMQDEntity> QueryUC_SB_WHSYJSF_YSFWJCXMQDAll()
        {
            const string sqlCommand = @"select * from [UC_SB_WHSYJSF_YSFWJCXMQD]";
            try
            {
                // No parameter list is passed because the statement has no placeholders.
                List<UC_SB_WHSYJSF_YSFWJCXMQDEntity> entities = ExecuteQuery<UC_SB_WHSYJSF_YSFWJCXMQDEntity>(sqlCommand, System.Data.CommandType.Text, this.entityMap);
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

        public List<UC_SB_WHSYJSF_YSFWJCXMQDEntity> ScreenUC_SB_WHSYJSF_YSFWJCXMQD(UC_SB_WHSYJSF_YSFWJCXMQDEntity entity)
        {
            try
            {
                List<OleDbParameter> ps = new List<OleDbParameter>();
				// The constant 1=1 condition lets each optional filter begin with " and", whether
				// or not any earlier filter was added.
				string sqlCommand = @"select * from [UC_SB_WHSYJSF_YSFWJCXMQD] where 1=1";
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					// Text filters are substring matches: the value is bound as a parameter and
					// wrapped in % inside SQL, so a filter of 0101 finds any BBXMBM containing
					// 0101.
					sqlCommand += " and [BBXMBM] like '%'+@BBXMBM+'%'";
					ps.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sqlCommand += " and [BBXMMC] like '%'+@BBXMMC+'%'";
					ps.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.BYQSKPFNSRSBH))
				{
					sqlCommand += " and [BYQSKPFNSRSBH] like '%'+@BYQSKPFNSRSBH+'%'";
					ps.Add(new OleDbParameter("@BYQSKPFNSRSBH", entity.BYQSKPFNSRSBH));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sqlCommand += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					ps.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				// CZWDXH is tested only against null and compared with =, so any non-null value,
				// including a default one, becomes an exact-match condition.
				if (entity.CZWDXH!=null)
				{
					sqlCommand += " and [CZWDXH] = @CZWDXH";
					ps.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.FWXMMC))
				{
					sqlCommand += " and [FWXMMC] like '%'+@FWXMMC+'%'";
					ps.Add(new OleDbParameter("@FWXMMC", entity.FWXMMC));
				}
				// JE is tested with IsNullOrEmpty and filtered with like, so it is matched as
				// text: a filter of 10 also finds rows whose JE is 100 or 2105.
				if (!string.IsNullOrEmpty(entity.JE))
				{
					sqlCommand += " and [JE] like '%'+@JE+'%'";
					ps.Add(new OleDbParameter("@JE", entity.JE));
				}
				if (!string.IsNullOrEmpty(entity.KPFDWMC))
				{
					sqlCommand += " and [KPFDWMC] like '%'+@KPFDWMC+'%'";
					ps.Add(new OleDbParameter("@KPFDWMC", entity.KPFDWMC));
				}
				if (!string.IsNullOrEmpty(entity.PZHM))
				{
					sqlCommand += " and [PZHM] like '%'+@PZHM+'%'";
					ps.Add(new OleDbParameter("@PZHM", entity.PZHM));
				}
				if (!string.IsNullOrEmpty(entity.PZZL))
				{
					sqlCommand += " and [PZZL] like '%'+@PZZL+'%'";
					ps.Add(new OleDbParameter("@PZZL", entity.PZZL));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sqlCommand += " and [ZJ] like '%'+@ZJ+'%'";
					ps.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
                // No order by is appended here, so rows come back in whatever order the database
                // gives. OleDb binds parameters by position, and every block above appends its
                // placeholder and parameter together, so ps keeps the same order as sqlCommand.
                List<UC_SB_WHSYJSF_YSFWJCXMQDEntity> entities = ExecuteQuery<UC_SB_WHSYJSF_YSFWJCXMQDEntity>(sqlCommand, ps, System.Data.CommandType.Text, this.entityMap);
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
        public int InsertUC_SB_WHSYJSF_YSFWJCXMQD(UC_SB_WHSYJSF_YSFWJCXMQDEntity entity)
        {
            try
            {
                // Null or empty text fields, and a null CZWDXH, are left out of both lists
                // entirely, so those columns receive whatever the table supplies for an omitted
                // column.
                string sqlCommand = @"insert into [UC_SB_WHSYJSF_YSFWJCXMQD](";
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sqlCommand += "[BBXMBM],";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sqlCommand += "[BBXMMC],";
				}
				if (!string.IsNullOrEmpty(entity.BYQSKPFNSRSBH))
				{
					sqlCommand += "[BYQSKPFNSRSBH],";
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sqlCommand += "[CZWDBH],";
				}
				if (entity.CZWDXH!=null)
				{
					sqlCommand += "[CZWDXH],";
				}
				if (!string.IsNullOrEmpty(entity.FWXMMC))
				{
					sqlCommand += "[FWXMMC],";
				}
				if (!string.IsNullOrEmpty(entity.JE))
				{
					sqlCommand += "[JE],";
				}
				if (!string.IsNullOrEmpty(entity.KPFDWMC))
				{
					sqlCommand += "[KPFDWMC],";
				}
				if (!string.IsNullOrEmpty(entity.PZHM))
				{
					sqlCommand += "[PZHM],";
				}
				if (!string.IsNullOrEmpty(entity.PZZL))
				{
					sqlCommand += "[PZZL],";
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sqlCommand += "[ZJ],";
				}
				// Removes the trailing comma after the last column name.
				sqlCommand = sqlCommand.Substring(0,sqlCommand.Length-1);
                sqlCommand += ") values (";
				// The placeholders repeat the same tests in the same field order as the column
				// names, so the columns, placeholders and parameters line up one for one. For
				// example, if only PZHM and ZJ are set, the result is "insert into
				// [UC_SB_WHSYJSF_YSFWJCXMQD]([PZHM],[ZJ]) values (@PZHM,@ZJ)".
				List<OleDbParameter> ps = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sqlCommand += "@BBXMBM,";
					ps.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sqlCommand += "@BBXMMC,";
					ps.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.BYQSKPFNSRSBH))
				{
					sqlCommand += "@BYQSKPFNSRSBH,";
					ps.Add(new OleDbParameter("@BYQSKPFNSRSBH", entity.BYQSKPFNSRSBH));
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
				if (!string.IsNullOrEmpty(entity.FWXMMC))
				{
					sqlCommand += "@FWXMMC,";
					ps.Add(new OleDbParameter("@FWXMMC", entity.FWXMMC));
				}
				if (!string.IsNullOrEmpty(entity.JE))
				{
					sqlCommand += "@JE,";
					ps.Add(new OleDbParameter("@JE", entity.JE));
				}
				if (!string.IsNullOrEmpty(entity.KPFDWMC))
				{
					sqlCommand += "@KPFDWMC,";
					ps.Add(new OleDbParameter("@KPFDWMC", entity.KPFDWMC));
				}
				if (!string.IsNullOrEmpty(entity.PZHM))
				{
					sqlCommand += "@PZHM,";
					ps.Add(new OleDbParameter("@PZHM", entity.PZHM));
				}
				if (!string.IsNullOrEmpty(entity.PZZL))
				{
					sqlCommand += "@PZZL,";
					ps.Add(new OleDbParameter("@PZZL", entity.PZZL));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sqlCommand += "@ZJ,";
					ps.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				// Removes the comma after the last placeholder before the list is closed.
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
        public int UpdateUC_SB_WHSYJSF_YSFWJCXMQD(UC_SB_WHSYJSF_YSFWJCXMQDEntity entity)
        {
            try
            {
                // Only fields with a value are assigned, so a blank field leaves the stored column
                // untouched, and a text column cannot be cleared through this method. ZJ is never
                // assigned and only picks the row.
                string sqlCommand = @"update [UC_SB_WHSYJSF_YSFWJCXMQD] set ";
                List<OleDbParameter> ps = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sqlCommand += "BBXMBM = @BBXMBM,";
					ps.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sqlCommand += "BBXMMC = @BBXMMC,";
					ps.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.BYQSKPFNSRSBH))
				{
					sqlCommand += "BYQSKPFNSRSBH = @BYQSKPFNSRSBH,";
					ps.Add(new OleDbParameter("@BYQSKPFNSRSBH", entity.BYQSKPFNSRSBH));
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
				if (!string.IsNullOrEmpty(entity.FWXMMC))
				{
					sqlCommand += "FWXMMC = @FWXMMC,";
					ps.Add(new OleDbParameter("@FWXMMC", entity.FWXMMC));
				}
				if (!string.IsNullOrEmpty(entity.JE))
				{
					sqlCommand += "JE = @JE,";
					ps.Add(new OleDbParameter("@JE", entity.JE));
				}
				if (!string.IsNullOrEmpty(entity.KPFDWMC))
				{
					sqlCommand += "KPFDWMC = @KPFDWMC,";
					ps.Add(new OleDbParameter("@KPFDWMC", entity.KPFDWMC));
				}
				if (!string.IsNullOrEmpty(entity.PZHM))
				{
					sqlCommand += "PZHM = @PZHM,";
					ps.Add(new OleDbParameter("@PZHM", entity.PZHM));
				}
				if (!string.IsNullOrEmpty(entity.PZZL))
				{
					sqlCommand += "PZZL = @PZZL,";
					ps.Add(new OleDbParameter("@PZZL", entity.PZZL));
				}
				// Drops the comma after the final assignment so the where clause follows valid
				// SQL.
				sqlCommand = sqlCommand.Substring(0,sqlCommand.Length-1);
                sqlCommand += " where ZJ = @ZJ";
				// The key parameter goes last to match the final placeholder under positional
				// binding. It is added whatever entity.ZJ holds, including null or empty.
				ps.Add(new OleDbParameter("@ZJ", entity.ZJ));
				return this.ExecuteCompilation(sqlCommand, ps, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //删除
        public int DeleteUC_SB_WHSYJSF_YSFWJCXMQD(string deleteGUID)
        {
            // Removes only rows whose ZJ equals deleteGUID exactly.
            const string sqlCommand = @"delete from [UC_SB_WHSYJSF_YSFWJCXMQD] where [ZJ] = @DeleteGUID";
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
		//移除报表的时候根据报表代码删除印花税服务项目清单
		/// </summary>
		/// <param name="CZWDBH"></param>
		/// <returns></returns>
        public int DeleteUC_SB_WHSYJSF_YSFWJCXMQDByCZWDBH(string CZWDBH)
        {
            // This is an exact match on CZWDBH, so all rows sharing that code are deleted in one
            // statement.
            const string sqlCommand = @"delete from [UC_SB_WHSYJSF_YSFWJCXMQD] where [CZWDBH] = @CZWDBH";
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
