/*
 * Reads and writes rows of the [UC_SB_QYSDSNB_FZJG_2014_01] table through the inherited
 * ExecuteQuery and ExecuteCompilation helpers of SDSNBBaseDAL. Each method builds its SQL text and
 * a matching list of OleDbParameter values, then hands both to one of those helpers. The query
 * methods also pass entityMap so result columns can be matched to entity properties. Insert and
 * filter include only the fields the entity actually carries, while update writes every non-key
 * column. Rows are addressed by [ZJ] for single-row lookup, update and delete, and by [CZWDBH] for
 * bulk delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    public class UC_SB_QYSDSNB_FZJG_2014_01DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Pairs each table column name with the entity property it fills; every pair here uses the
        /// same name on both sides. It is shared by all three query methods, so a column added to
        /// the table must also be added here for it to reach the entity.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Registers the eleven column-to-property pairs once per DAL instance. Adding the same key
        /// twice would make Dictionary.Add throw, so each column appears exactly once.
        /// </summary>
        public UC_SB_QYSDSNB_FZJG_2014_01DAL()
        {
            this.entityMap.Add("BBXMBM", "BBXMBM");
            this.entityMap.Add("BBXMMC", "BBXMMC");
            this.entityMap.Add("CZWDBH", "CZWDBH");
            this.entityMap.Add("CZWDXH", "CZWDXH");
            this.entityMap.Add("FZJGFTSDSE", "FZJGFTSDSE");
            this.entityMap.Add("YNSDSE", "YNSDSE");
            this.entityMap.Add("ZJ", "ZJ");
            this.entityMap.Add("ZJGCZJZFPSDSE", "ZJGCZJZFPSDSE");
            this.entityMap.Add("ZJGFTSDSE", "ZJGFTSDSE");
            this.entityMap.Add("ZJGMC", "ZJGMC");
            this.entityMap.Add("ZJGNSRSBH", "ZJGNSRSBH");
        }

        /// <summary>
        /// 通过唯一GUID查询
        /// </summary>
        /// <param name="queryGUID">唯一GUID</param>
        /// <returns></returns>
        public UC_SB_QYSDSNB_FZJG_2014_01Entity QueryUC_SB_QYSDSNB_FZJG_2014_01ByGUID(string queryGUID)
        {
            try
            {
		        // Looks up one row by exact match on [ZJ]; the GUID travels as a parameter rather
		        // than being spliced into the text.
		        string sql = "select * from [UC_SB_QYSDSNB_FZJG_2014_01] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
		        paramList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                //返回查询执行结果
                List<UC_SB_QYSDSNB_FZJG_2014_01Entity> tempResultList = this.ExecuteQuery<UC_SB_QYSDSNB_FZJG_2014_01Entity>(sql, paramList, System.Data.CommandType.Text, entityMap);
                // If several rows share the GUID, only the first one returned is used. An empty
                // result yields null, not an empty entity, so callers must check for null.
                if (tempResultList.Count > 0)
                {
                    return tempResultList[0];
                }
                else
                {
                   return null;
                }            
            }
            catch (Exception ex)
            {
                // Any exception is passed on to the caller unchanged in type; nothing is handled
                // or logged at this level.
                throw ex;
            }
        }
        
        /// <summary>
        /// 查询所有信息
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_QYSDSNB_FZJG_2014_01Entity> QueryUC_SB_QYSDSNB_FZJG_2014_01All()
        {
            try
            {
                // Reads the whole table with no filter and no ORDER BY, so row order is whatever
                // the database returns.
                string sql = "select * from [UC_SB_QYSDSNB_FZJG_2014_01]";
                //返回查询执行结果
                List<UC_SB_QYSDSNB_FZJG_2014_01Entity> tempResultList = this.ExecuteQuery<UC_SB_QYSDSNB_FZJG_2014_01Entity>(sql, System.Data.CommandType.Text, entityMap);
                // An empty table gives null rather than an empty list, so callers must null-check
                // before iterating or counting.
                if (tempResultList.Count > 0)
                {
                    return tempResultList;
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

        /// <summary>
        /// 筛选符合条件的数据
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_QYSDSNB_FZJG_2014_01Entity> ScreenUC_SB_QYSDSNB_FZJG_2014_01(UC_SB_QYSDSNB_FZJG_2014_01Entity entity)
        {
            try
            {
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // The always-true "1=1" lets every optional condition below start with " and "
                // without tracking whether it is the first one.
                string sql = @"select * from [UC_SB_QYSDSNB_FZJG_2014_01] where 1=1";

                // Each string field that is null or empty is skipped entirely, so it does not
                // constrain the search; an entity with no fields set returns every row.
                if(!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Matches the value anywhere in the column by wrapping it in % wildcards on
                    // the SQL side. For example, BBXMBM "01" matches stored values "01", "A01" and
                    // "0102".
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
				    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
				    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
				    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is nullable, so it is tested with HasValue and matched by equality rather
                // than LIKE.
                if(entity.CZWDXH.HasValue)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
				    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if(!string.IsNullOrEmpty(entity.FZJGFTSDSE))
                {
                    sql += " and [FZJGFTSDSE] like '%'+@FZJGFTSDSE+'%'";
				    paramList.Add(new OleDbParameter("@FZJGFTSDSE", entity.FZJGFTSDSE));
                }
                if(!string.IsNullOrEmpty(entity.YNSDSE))
                {
                    sql += " and [YNSDSE] like '%'+@YNSDSE+'%'";
				    paramList.Add(new OleDbParameter("@YNSDSE", entity.YNSDSE));
                }
                if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
				    paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if(!string.IsNullOrEmpty(entity.ZJGCZJZFPSDSE))
                {
                    sql += " and [ZJGCZJZFPSDSE] like '%'+@ZJGCZJZFPSDSE+'%'";
				    paramList.Add(new OleDbParameter("@ZJGCZJZFPSDSE", entity.ZJGCZJZFPSDSE));
                }
                if(!string.IsNullOrEmpty(entity.ZJGFTSDSE))
                {
                    sql += " and [ZJGFTSDSE] like '%'+@ZJGFTSDSE+'%'";
				    paramList.Add(new OleDbParameter("@ZJGFTSDSE", entity.ZJGFTSDSE));
                }
                if(!string.IsNullOrEmpty(entity.ZJGMC))
                {
                    sql += " and [ZJGMC] like '%'+@ZJGMC+'%'";
				    paramList.Add(new OleDbParameter("@ZJGMC", entity.ZJGMC));
                }
                if(!string.IsNullOrEmpty(entity.ZJGNSRSBH))
                {
                    sql += " and [ZJGNSRSBH] like '%'+@ZJGNSRSBH+'%'";
				    paramList.Add(new OleDbParameter("@ZJGNSRSBH", entity.ZJGNSRSBH));
                }

                // Results are sorted by [CZWDXH] so rows come back in that column's order
                // regardless of which filters applied.
                sql += @" order by [CZWDXH]";

                //返回查询执行结果
                List<UC_SB_QYSDSNB_FZJG_2014_01Entity> tempResultList = this.ExecuteQuery<UC_SB_QYSDSNB_FZJG_2014_01Entity>(sql, paramList, System.Data.CommandType.Text, entityMap);
                // No match returns null, the same convention the other query methods use.
                if (tempResultList.Count > 0)
                {
                    return tempResultList;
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

        /// <summary>
        /// 插入信息
        /// </summary>
        /// <param name="entity">待插入的信息</param>
        /// <returns>返回异常标识int类型，1为成功</returns>
        public int InsertUC_SB_QYSDSNB_FZJG_2014_01(UC_SB_QYSDSNB_FZJG_2014_01Entity entity)
        {
            try
            {		        
				// The column list and the values list are built from the same sequence of checks,
				// so the Nth column lines up with the Nth placeholder. Fields left null or empty
				// are left out of the statement, so those columns get whatever the table supplies
				// by default.
				string sql = "insert into [UC_SB_QYSDSNB_FZJG_2014_01](";
				if(!string.IsNullOrEmpty(entity.BBXMBM))
				{
				    sql += "[BBXMBM],";
				}
				if(!string.IsNullOrEmpty(entity.BBXMMC))
				{
				    sql += "[BBXMMC],";
				}
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
				    sql += "[CZWDBH],";
				}
				if(entity.CZWDXH.HasValue)
				{
				    sql += "[CZWDXH],";
				}
				if(!string.IsNullOrEmpty(entity.FZJGFTSDSE))
				{
				    sql += "[FZJGFTSDSE],";
				}
				if(!string.IsNullOrEmpty(entity.YNSDSE))
				{
				    sql += "[YNSDSE],";
				}
				if(!string.IsNullOrEmpty(entity.ZJ))
				{
				    sql += "[ZJ],";
				}
				if(!string.IsNullOrEmpty(entity.ZJGCZJZFPSDSE))
				{
				    sql += "[ZJGCZJZFPSDSE],";
				}
				if(!string.IsNullOrEmpty(entity.ZJGFTSDSE))
				{
				    sql += "[ZJGFTSDSE],";
				}
				if(!string.IsNullOrEmpty(entity.ZJGMC))
				{
				    sql += "[ZJGMC],";
				}
				if(!string.IsNullOrEmpty(entity.ZJGNSRSBH))
				{
				    sql += "[ZJGNSRSBH],";
				}
				// Drops the trailing comma left by the last appended column. For example, "insert
				// into [T]([BBXMBM],[ZJ]," becomes "insert into [T]([BBXMBM],[ZJ]" before ")
				// values (" is added.
				sql = sql.Substring(0,sql.Length-1);
				sql += ") values (";
				// Parameters are appended in exactly the order their placeholders appear. That
				// keeps values aligned even if the OLE DB provider binds by position rather than
				// by name, so any reordering must change both lists together.
				List<OleDbParameter> paramList = new List<OleDbParameter>();
				if(!string.IsNullOrEmpty(entity.BBXMBM))
				{
				    sql += "@BBXMBM,";
				    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if(!string.IsNullOrEmpty(entity.BBXMMC))
				{
				    sql += "@BBXMMC,";
				    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
				    sql += "@CZWDBH,";
				    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				if(entity.CZWDXH.HasValue)
				{
				    sql += "@CZWDXH,";
				    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if(!string.IsNullOrEmpty(entity.FZJGFTSDSE))
				{
				    sql += "@FZJGFTSDSE,";
				    paramList.Add(new OleDbParameter("@FZJGFTSDSE", entity.FZJGFTSDSE));
				}
				if(!string.IsNullOrEmpty(entity.YNSDSE))
				{
				    sql += "@YNSDSE,";
				    paramList.Add(new OleDbParameter("@YNSDSE", entity.YNSDSE));
				}
				if(!string.IsNullOrEmpty(entity.ZJ))
				{
				    sql += "@ZJ,";
				    paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				if(!string.IsNullOrEmpty(entity.ZJGCZJZFPSDSE))
				{
				    sql += "@ZJGCZJZFPSDSE,";
				    paramList.Add(new OleDbParameter("@ZJGCZJZFPSDSE", entity.ZJGCZJZFPSDSE));
				}
				if(!string.IsNullOrEmpty(entity.ZJGFTSDSE))
				{
				    sql += "@ZJGFTSDSE,";
				    paramList.Add(new OleDbParameter("@ZJGFTSDSE", entity.ZJGFTSDSE));
				}
				if(!string.IsNullOrEmpty(entity.ZJGMC))
				{
				    sql += "@ZJGMC,";
				    paramList.Add(new OleDbParameter("@ZJGMC", entity.ZJGMC));
				}
				if(!string.IsNullOrEmpty(entity.ZJGNSRSBH))
				{
				    sql += "@ZJGNSRSBH,";
				    paramList.Add(new OleDbParameter("@ZJGNSRSBH", entity.ZJGNSRSBH));
				}
				// Removes the final comma after the last placeholder, mirroring the column-list
				// trim above, then closes the VALUES list.
				sql = sql.Substring(0,sql.Length-1);
				sql += ")";

                return ExecuteCompilation(sql, paramList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改信息
        /// </summary>
        /// <param name="entity">待修改的信息</param>
        /// <returns>返回异常标识int类型，1为成功</returns>
        public int UpdateUC_SB_QYSDSNB_FZJG_2014_01(UC_SB_QYSDSNB_FZJG_2014_01Entity entity)
        {
            try
            {
		        // Unlike insert, every non-key column is always assigned. Fields that are null or
		        // empty on the entity are written as DBNull, so an update clears stored values the
		        // entity does not carry rather than leaving them as they were.
		        string sql = "update [UC_SB_QYSDSNB_FZJG_2014_01] set ";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
				if(!string.IsNullOrEmpty(entity.BBXMBM))
				{
				    sql += "[BBXMBM] = @BBXMBM,";
				    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				else
				{
				    // Sends DBNull.Value instead of the empty string, so an empty field ends up as
				    // SQL NULL in the row.
				    sql += "[BBXMBM] = @BBXMBM,";
				    paramList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.BBXMMC))
				{
				    sql += "[BBXMMC] = @BBXMMC,";
				    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				else
				{
				    sql += "[BBXMMC] = @BBXMMC,";
				    paramList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
				    sql += "[CZWDBH] = @CZWDBH,";
				    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				else
				{
				    sql += "[CZWDBH] = @CZWDBH,";
				    paramList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
				}
				// A CZWDXH without a value is likewise written as NULL.
				if(entity.CZWDXH.HasValue)
				{
				    sql += "[CZWDXH] = @CZWDXH,";
				    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				else
				{
				    sql += "[CZWDXH] = @CZWDXH,";
				    paramList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.FZJGFTSDSE))
				{
				    sql += "[FZJGFTSDSE] = @FZJGFTSDSE,";
				    paramList.Add(new OleDbParameter("@FZJGFTSDSE", entity.FZJGFTSDSE));
				}
				else
				{
				    sql += "[FZJGFTSDSE] = @FZJGFTSDSE,";
				    paramList.Add(new OleDbParameter("@FZJGFTSDSE", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.YNSDSE))
				{
				    sql += "[YNSDSE] = @YNSDSE,";
				    paramList.Add(new OleDbParameter("@YNSDSE", entity.YNSDSE));
				}
				else
				{
				    sql += "[YNSDSE] = @YNSDSE,";
				    paramList.Add(new OleDbParameter("@YNSDSE", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.ZJGCZJZFPSDSE))
				{
				    sql += "[ZJGCZJZFPSDSE] = @ZJGCZJZFPSDSE,";
				    paramList.Add(new OleDbParameter("@ZJGCZJZFPSDSE", entity.ZJGCZJZFPSDSE));
				}
				else
				{
				    sql += "[ZJGCZJZFPSDSE] = @ZJGCZJZFPSDSE,";
				    paramList.Add(new OleDbParameter("@ZJGCZJZFPSDSE", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.ZJGFTSDSE))
				{
				    sql += "[ZJGFTSDSE] = @ZJGFTSDSE,";
				    paramList.Add(new OleDbParameter("@ZJGFTSDSE", entity.ZJGFTSDSE));
				}
				else
				{
				    sql += "[ZJGFTSDSE] = @ZJGFTSDSE,";
				    paramList.Add(new OleDbParameter("@ZJGFTSDSE", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.ZJGMC))
				{
				    sql += "[ZJGMC] = @ZJGMC,";
				    paramList.Add(new OleDbParameter("@ZJGMC", entity.ZJGMC));
				}
				else
				{
				    sql += "[ZJGMC] = @ZJGMC,";
				    paramList.Add(new OleDbParameter("@ZJGMC", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.ZJGNSRSBH))
				{
				    sql += "[ZJGNSRSBH] = @ZJGNSRSBH,";
				    paramList.Add(new OleDbParameter("@ZJGNSRSBH", entity.ZJGNSRSBH));
				}
				else
				{
				    sql += "[ZJGNSRSBH] = @ZJGNSRSBH,";
				    paramList.Add(new OleDbParameter("@ZJGNSRSBH", DBNull.Value));
				}
				// Every branch above ends with a comma, so exactly one trailing comma is always
				// present to strip here.
				sql = sql.Substring(0,sql.Length-1);
                // [ZJ] is never in the SET list; it only selects the row. Its parameter is added
                // last to match the position of @ZJ at the end of the statement. If no row has
                // that [ZJ], nothing changes.
                sql += " where ZJ = @ZJ";
				paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return ExecuteCompilation(sql, paramList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除信息
        /// </summary>
        /// <param name="deleteGUID">待删除的GUID</param>
        /// <returns>返回异常标识int类型，1为成功</returns>
        public int DeleteUC_SB_QYSDSNB_FZJG_2014_01(string deleteGUID) 
        {
            try
            {
		        // Deletes by exact [ZJ] match. The helper's integer result is returned as is.
		        string sql = "delete from [UC_SB_QYSDSNB_FZJG_2014_01] where [ZJ] = @DeleteGUID";                
				List<OleDbParameter> paramList = new List<OleDbParameter>();
		        paramList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, paramList, System.Data.CommandType.Text);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除信息
        /// </summary>
        /// <param name="CZWDBH">待删除的文档编号</param>
        /// <returns>返回异常标识int类型，1为成功</returns>
        public int DeleteUC_SB_QYSDSNB_FZJG_2014_01ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose [CZWDBH] equals the argument, not just one, so all rows
                // sharing that value are deleted together.
                string sql = "delete from [UC_SB_QYSDSNB_FZJG_2014_01] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return ExecuteCompilation(sql, paramList, System.Data.CommandType.Text);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
