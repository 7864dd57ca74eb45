/*
 * Reads, filters, inserts, updates and deletes rows of the table UC_SB_SDSNBA105060 by building
 * SQL text with OleDb parameters and handing it to the inherited ExecuteQuery (reads) or
 * ExecuteCompilation (writes) of SDSNBBaseDAL. The constructor fills entityMap once, and every
 * read passes that same map to ExecuteQuery along with the SQL. The column ZJ is the key that the
 * lookup, the update and the single-row delete match on. No other state is shared between calls,
 * so the methods can be called in any order after construction.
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
    /// 表数据访问-UC_SB_SDSNBA105060
    /// </summary>
    public class UC_SB_SDSNBA105060DAL : SDSNBBaseDAL
    {
   /// <summary>
   /// Column-to-property map given to every ExecuteQuery call; each key equals its value, so a
   /// column is paired with the same-named property of UC_SB_SDSNBA105060Entity. Renaming a column
   /// or property means updating this map as well.
   /// </summary>
   private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        ///构造函数
        /// </summary>
        public UC_SB_SDSNBA105060DAL()
        {
            /*初始化属性值*/
			
			entityMap.Add("BBXMBM", "BBXMBM");
			// Pairs are added one per column, so a column missing here is not passed in the map
			// that ExecuteQuery receives.
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("GXR", "GXR");
			entityMap.Add("GXSJ", "GXSJ");
			entityMap.Add("HC", "HC");
			entityMap.Add("JE", "JE");
			entityMap.Add("XM", "XM");
			entityMap.Add("ZJ", "ZJ");
		}

        /// <summary>
        /// 根据GUID查询数据
        /// </summary>
        /// <param name="queryGUID">GUID条件</param>
        /// <returns>返回对应实体</returns>
        public UC_SB_SDSNBA105060Entity QueryUC_SB_SDSNBA105060ByGUID(string queryGUID)
        {
            // Each method wraps its work in try/catch, but the catch only rethrows, so any
            // exception from building the SQL or from the base-class call reaches the caller.
            try
            {
                // Exact match on ZJ, unlike the substring matching in ScreenUC_SB_SDSNBA105060.
                string sql = "select * from [UC_SB_SDSNBA105060] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("@QueryGUID",queryGUID));
                List<UC_SB_SDSNBA105060Entity> entityList = ExecuteQuery<UC_SB_SDSNBA105060Entity>(sql, paras, CommandType.Text, entityMap);
                // If several rows share the key, only the first one returned is used; with no
                // match the method returns null rather than an empty entity.
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }

                return null;
            }
            catch (System.Exception ex)
            {            
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有数据
        /// </summary>
        /// <returns>返回对应实体列表</returns>
        public List<UC_SB_SDSNBA105060Entity> QueryUC_SB_SDSNBA105060All()
        {
            try
            {
                string sql = "select * from [UC_SB_SDSNBA105060]";
                // This overload takes no parameter list because the statement has no placeholders.
                List<UC_SB_SDSNBA105060Entity> entityList = ExecuteQuery<UC_SB_SDSNBA105060Entity>(sql, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers must null-check before
                // iterating.
                if (entityList.Count > 0)
                {
                    return entityList;
                }

                return null;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选数据
        /// </summary>
        /// <param name="entity">筛选条件</param>
        /// <returns>返回对应实体列表</returns>
        public List<UC_SB_SDSNBA105060Entity> ScreenUC_SB_SDSNBA105060(UC_SB_SDSNBA105060Entity entity)
        {
            try
            {
                // OleDb binds parameters by position, so each paras.Add below must run in the same
                // order as its placeholder is appended to the SQL.
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // The always-true "1=1" lets every optional condition start with " and " without
                // tracking whether it is the first one.
                string sql = "select * from [UC_SB_SDSNBA105060] where 1=1";
				
                // A null or empty string property adds no condition, so an entity with no fields
                // set returns every row, still ordered by CZWDXH.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The pattern is built inside SQL from the parameter, so the value stays a
                    // bound parameter; e.g. JE = "12" matches stored values "12", "120" and "312".
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
					paras.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
				
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
					paras.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
				
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					paras.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null rather than with IsNullOrEmpty and compared with
                // "=", so it filters by exact value instead of by substring.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    paras.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
				
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] like '%'+@GXR+'%'";
					paras.Add(new OleDbParameter("@GXR", entity.GXR));
                }
				
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += " and [GXSJ] like '%'+@GXSJ+'%'";
					paras.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
				
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += " and [HC] like '%'+@HC+'%'";
					paras.Add(new OleDbParameter("@HC", entity.HC));
                }
				
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    sql += " and [JE] like '%'+@JE+'%'";
					paras.Add(new OleDbParameter("@JE", entity.JE));
                }
				
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += " and [XM] like '%'+@XM+'%'";
					paras.Add(new OleDbParameter("@XM", entity.XM));
                }
				
                // ZJ is matched by substring here, so a partial key can return several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
					paras.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Appended after all conditions, since ORDER BY must follow the WHERE clause.
                sql += " order by [CZWDXH]";

                List<UC_SB_SDSNBA105060Entity> entityList = ExecuteQuery<UC_SB_SDSNBA105060Entity>(sql, paras, CommandType.Text, entityMap);
                // As with the other reads, no matching rows gives null instead of an empty list.
                if (entityList.Count > 0)
                {
                    return entityList;
                }

                return null;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="entity">要插入的实体</param>
        /// <returns>返回影响行数</returns>
        public int InsertUC_SB_SDSNBA105060(UC_SB_SDSNBA105060Entity entity)
        {
            try
            {
                // The column list and the values list are built in two passes that test the same
                // fields in the same order; both must stay in step or values will land in the
                // wrong columns.
                string sql = "insert into [UC_SB_SDSNBA105060](";
				
                // Fields that are null or empty are left out of the statement entirely, so those
                // columns take whatever the database assigns to unlisted columns.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
				
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
				
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }
				
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR],";
                }
				
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ],";
                }
				
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "[HC],";
                }
				
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    sql += "[JE],";
                }
				
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "[XM],";
                }
				
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Drops the trailing comma left by the last column added.
                sql = sql.Substring(0, sql.Length - 1);
                // Worked example: with only JE and ZJ set, the finished text is "insert into
                // [UC_SB_SDSNBA105060]([JE],[ZJ]) values (@JE,@ZJ)" with two parameters in that
                // order.
                sql += ") values (";
                // Parameters are added only in this second pass, next to their placeholders, which
                // keeps their order equal to the placeholder order.
                List<OleDbParameter> paras = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
					paras.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
				
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
					paras.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
				
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
					paras.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    paras.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
				
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "@GXR,";
					paras.Add(new OleDbParameter("@GXR", entity.GXR));
                }
				
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "@GXSJ,";
					paras.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
				
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "@HC,";
					paras.Add(new OleDbParameter("@HC", entity.HC));
                }
				
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    sql += "@JE,";
					paras.Add(new OleDbParameter("@JE", entity.JE));
                }
				
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "@XM,";
					paras.Add(new OleDbParameter("@XM", entity.XM));
                }
				
                // ZJ is inserted only when supplied, so a new row's key must be set on the entity
                // before calling this method.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
					paras.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // Returns whatever ExecuteCompilation reports for the statement, documented as the
                // number of affected rows.
                return ExecuteCompilation(sql, paras, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="entity">要修改的实体</param>
        /// <returns>返回影响行数</returns>
        public int UpdateUC_SB_SDSNBA105060(UC_SB_SDSNBA105060Entity entity)
        {
            try
            {
                // Unlike the insert, every non-key column is always written, so the update
                // replaces the whole row.
                string sql = "update [UC_SB_SDSNBA105060] set ";
                List<OleDbParameter> paras = new List<OleDbParameter>();
				
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    paras.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // A null or empty value is written as DBNull, so any field not filled on the
                    // entity is cleared to NULL in the database.
                    sql += "[BBXMBM] = @BBXMBM,";
                    paras.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
				
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    paras.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    paras.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
				
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    paras.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    paras.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH uses a null test, not IsNullOrEmpty, but a null value is likewise stored
                // as DBNull.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    paras.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    paras.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
				
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    paras.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    paras.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
				
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    paras.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    paras.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
				
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "[HC] = @HC,";
                    paras.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sql += "[HC] = @HC,";
                    paras.Add(new OleDbParameter("@HC", DBNull.Value));
                }
				
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    sql += "[JE] = @JE,";
                    paras.Add(new OleDbParameter("@JE", entity.JE));
                }
                else
                {
                    sql += "[JE] = @JE,";
                    paras.Add(new OleDbParameter("@JE", DBNull.Value));
                }
				
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "[XM] = @XM,";
                    paras.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    sql += "[XM] = @XM,";
                    paras.Add(new OleDbParameter("@XM", DBNull.Value));
                }

				// Removes the comma left after the last SET item before the WHERE clause is
				// appended.
				sql = sql.Substring(0,sql.Length-1);
                // ZJ is never in the SET list, so the key cannot be changed through this method;
                // it only picks the row.
                sql += " where ZJ = @ZJ";
				// Added last because @ZJ is the last placeholder in the text, matching OleDb's
				// positional binding; if no row has this ZJ, nothing changes.
				paras.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return this.ExecuteCompilation(sql, paras, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除数据
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>返回影响行数</returns>
        public int DeleteUC_SB_SDSNBA105060(string deleteGUID)
        {
            try
            {
                // Exact match on ZJ; an unknown key deletes nothing.
                string sql = "delete from [UC_SB_SDSNBA105060] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // The returned count lets callers tell whether a row was actually removed.
                return this.ExecuteCompilation(sql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据操作网点编号删除该网点下的所有数据
        /// </summary>
        /// <param name="CZWDBH">操作网点编号</param>
        /// <returns>返回影响行数</returns>
        public int DeleteUC_SB_SDSNBA105060ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Exact match on CZWDBH, so every row with this value is deleted in one statement,
                // not just the first.
                string sql = "delete from [UC_SB_SDSNBA105060] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // Returns the count reported by ExecuteCompilation, which can be zero or many
                // rows.
                return this.ExecuteCompilation(sql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
