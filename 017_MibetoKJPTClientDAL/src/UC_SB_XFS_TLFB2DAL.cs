/*
 * Reads and writes rows of the UC_SB_XFS_TLFB2 table: fetch by the ZJ key, fetch all, filter by
 * example entity, insert, update by ZJ, and delete by ZJ or by CZWDBH. Each method builds SQL text
 * plus a list of OleDb parameters and hands both to ExecuteQuery or ExecuteCompilation, inherited
 * from XFSBaseDAL. The query methods also pass entityMap, which the constructor fills once and
 * every query in the instance shares. Insert and filter include only the properties that carry a
 * value, while update writes every column except ZJ and stores DBNull for empty ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;
using System.Data.Common;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// DAL:UC_SB_XFS_TLFB2
    /// </summary>
    public class UC_SB_XFS_TLFB2DAL : XFSBaseDAL
    {
		/// <summary>
		/// Column-to-property map passed to each ExecuteQuery call here; all 12 entries map a name
		/// to itself, so a column added to the table also needs an entry here.
		/// </summary>
		Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        ///  UC_SB_XFS_TLFB2DAL构造函数
        /// </summary>
        public UC_SB_XFS_TLFB2DAL()
        {
            // Dictionary.Add throws on a duplicate key, so each column may appear only once in
            // this list.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BY1", "BY1");
            entityMap.Add("BY2", "BY2");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("FJMSTL", "FJMSTL");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("JMSTL", "JMSTL");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
        }


        /// <summary>
        /// 根据GUID查询一条数据
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>UC_SB_XFS_TLFB2Entity对象</returns>
        public UC_SB_XFS_TLFB2Entity QueryUC_SB_XFS_TLFB2ByGUID(String queryGUID)
        {
            try
            {
                // ZJ is the key column, so at most one row is expected to match queryGUID.
                String commandText = "select * from [UC_SB_XFS_TLFB2] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_XFS_TLFB2Entity> list = ExecuteQuery<UC_SB_XFS_TLFB2Entity>(commandText, paraList, System.Data.CommandType.Text, entityMap);
                // Only the first row is returned; when nothing matches the result is null rather
                // than an empty entity, so callers must check for null.
                if (list.Count > 0)
                {
                    return list[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception to the caller; nothing is handled or logged here.
                throw ex;
            }

        }

        /// <summary>
        /// 查询所有数据
        /// </summary>
        /// <returns>List&lt;UC_SB_XFS_TLFB2Entity&gt;对象</returns>
        public List<UC_SB_XFS_TLFB2Entity> QueryUC_SB_XFS_TLFB2All()
        {
            try
            {
                String commandText = "select * from [UC_SB_XFS_TLFB2]";
                // Uses the ExecuteQuery overload without a parameter list, since this text has no
                // placeholders.
                List<UC_SB_XFS_TLFB2Entity> list = ExecuteQuery<UC_SB_XFS_TLFB2Entity>(commandText, System.Data.CommandType.Text, entityMap);
                // An empty table yields null instead of an empty list, so callers must test for
                // null before iterating.
                if (list.Count > 0)
                {
                    return list;
                }
                return null;
            }
            catch (Exception ex)
            {
                // Rethrows to the caller unchanged in meaning; no partial result is returned.
                throw ex;
            }
        }

        /// <summary>
        /// 根据条件查询，只支持简单条件
        /// </summary>
        /// <param name="entity">查询条件对象，如果要查询某个属性，则把属性设置予以查询的字段，对象属性值如果是null则不做为查询条件</param>
        /// <returns>List&lt;UC_SB_XFS_TLFB2Entity&gt;对象</returns>
        public List<UC_SB_XFS_TLFB2Entity> ScreenUC_SB_XFS_TLFB2(UC_SB_XFS_TLFB2Entity entity)
        {
            try
            {
                // Parameters are added in the same order their placeholders appear in commandText;
                // keep the two aligned when adding or moving a condition.
                List<OleDbParameter> paraList = new List<OleDbParameter>();
				// The constant "1=1" lets every optional condition start with " and" no matter
				// which conditions come before it. Example: with only XM = "abc" set, the text
				// becomes "select * from [UC_SB_XFS_TLFB2] where 1=1 and [XM] like '%'+@XM+'%'
				// order by [CZWDXH]".
				string commandText = "select * from [UC_SB_XFS_TLFB2] where 1=1";
                // A null or empty string property adds no condition; a non-empty one becomes a
                // substring match, with the % wildcards joined to the parameter inside SQL so the
                // value itself is never spliced into the text. Any % or _ inside the value still
                // acts as a LIKE wildcard. A null entity throws NullReferenceException here.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandText += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    paraList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandText += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    paraList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    commandText += " and [BY1] like '%'+@BY1+'%'";
                    paraList.Add(new OleDbParameter("@BY1", entity.BY1));
                }
                if (!string.IsNullOrEmpty(entity.BY2))
                {
                    commandText += " and [BY2] like '%'+@BY2+'%'";
                    paraList.Add(new OleDbParameter("@BY2", entity.BY2));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null and compared with = instead of like, so any
                // non-null value filters for an exact match.
                if (entity.CZWDXH != null)
                {
                    commandText += " and [CZWDXH] = @CZWDXH";
                    paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.FJMSTL))
                {
                    commandText += " and [FJMSTL] like '%'+@FJMSTL+'%'";
                    paraList.Add(new OleDbParameter("@FJMSTL", entity.FJMSTL));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    commandText += " and [GXR] like '%'+@GXR+'%'";
                    paraList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    commandText += " and [GXSJ] like '%'+@GXSJ+'%'";
                    paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.JMSTL))
                {
                    commandText += " and [JMSTL] like '%'+@JMSTL+'%'";
                    paraList.Add(new OleDbParameter("@JMSTL", entity.JMSTL));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    commandText += " and [XM] like '%'+@XM+'%'";
                    paraList.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ is also matched by substring here, unlike the exact key match in
                    // QueryUC_SB_XFS_TLFB2ByGUID.
                    commandText += " and [ZJ] like '%'+@ZJ+'%'";
                    paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
				// The ordering is appended after every condition, so results are always sorted by
				// CZWDXH, even when no filter was set.
				commandText += " order by [CZWDXH]";


                List<UC_SB_XFS_TLFB2Entity> list = ExecuteQuery<UC_SB_XFS_TLFB2Entity>(commandText, paraList, System.Data.CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list;
                }
                // No matching rows gives null, the same as in QueryUC_SB_XFS_TLFB2All.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 新增数据
        /// </summary>
        /// <param name="entity">UC_SB_XFS_TLFB2Entity对象</param>
        /// <returns>受影响的行数</returns>
        public int InsertUC_SB_XFS_TLFB2(UC_SB_XFS_TLFB2Entity entity)
        {
            try
            {
                // The column list and the values list are built in two passes with the same twelve
                // conditions in the same order; changing one pass without the other leaves column
                // names and values mismatched.
                string commandText = "insert into [UC_SB_XFS_TLFB2](";

                // Null or empty strings leave the column out of the insert entirely, so the
                // table's own default or NULL applies to it.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandText += "[BBXMBM],";
				}
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandText += "[BBXMMC],";
				}
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    commandText += "[BY1],";
				}
                if (!string.IsNullOrEmpty(entity.BY2))
                {
                    commandText += "[BY2],";
				}
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "[CZWDBH],";
				}
                // CZWDXH is included whenever it is non-null, using the same test as the filter
                // and update methods.
                if (entity.CZWDXH != null)
                {
                    commandText += "[CZWDXH],";
				}
                if (!string.IsNullOrEmpty(entity.FJMSTL))
                {
                    commandText += "[FJMSTL],";
				}
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    commandText += "[GXR],";
				}
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    commandText += "[GXSJ],";
				}
                if (!string.IsNullOrEmpty(entity.JMSTL))
                {
                    commandText += "[JMSTL],";
				}
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    commandText += "[XM],";
				}
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += "[ZJ],";
				}
				// Strips the comma left after the last included column, for example "([XM],[ZJ],"
				// becomes "([XM],[ZJ]".
				commandText = commandText.Substring(0,commandText.Length-1);
                commandText +=") values (";

				// Parameters are created only in this second pass, one per placeholder, in
				// placeholder order.
				List<OleDbParameter> paraList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandText += "@BBXMBM,";
                    paraList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandText += "@BBXMMC,";
                    paraList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    commandText += "@BY1,";
                    paraList.Add(new OleDbParameter("@BY1", entity.BY1));
                }
                if (!string.IsNullOrEmpty(entity.BY2))
                {
                    commandText += "@BY2,";
                    paraList.Add(new OleDbParameter("@BY2", entity.BY2));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "@CZWDBH,";
                    paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    commandText += "@CZWDXH,";
                    paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.FJMSTL))
                {
                    commandText += "@FJMSTL,";
                    paraList.Add(new OleDbParameter("@FJMSTL", entity.FJMSTL));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    commandText += "@GXR,";
                    paraList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    commandText += "@GXSJ,";
                    paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.JMSTL))
                {
                    commandText += "@JMSTL,";
                    paraList.Add(new OleDbParameter("@JMSTL", entity.JMSTL));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    commandText += "@XM,";
                    paraList.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ is inserted only when the entity supplies it; no key value is generated
                    // here.
                    commandText += "@ZJ,";
                    paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
				
				// Same trailing-comma trim as for the column list. Example: with XM and ZJ set,
				// the final text is "insert into [UC_SB_XFS_TLFB2]([XM],[ZJ]) values (@XM,@ZJ)".
				commandText = commandText.Substring(0,commandText.Length-1);
				commandText +=")";

                // Returns the count reported by ExecuteCompilation, which the method's summary
                // describes as affected rows.
                return this.ExecuteCompilation(commandText, paraList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                // Rethrows to the caller; if the insert fails, no count is returned.
                throw ex;
            }
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="entity">UC_SB_XFS_TLFB2Entity对象</param>
        /// <returns>受影响的行数</returns>
        public int UpdateUC_SB_XFS_TLFB2(UC_SB_XFS_TLFB2Entity entity)
        {
            try
            {
                // Unlike insert, every column except ZJ is always written. Each if/else appends
                // the same assignment text and only chooses between the property value and
                // DBNull.Value.
                string commandText = "update [UC_SB_XFS_TLFB2] set ";			
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // Empty strings become DBNull, so updating with a partly filled entity clears
                // every column the entity leaves empty. Load the full row first if only some
                // fields should change.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandText += "[BBXMBM] = @BBXMBM,";
                    paraList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
            	else 
            	{
                    commandText += "[BBXMBM] = @BBXMBM,";
                    paraList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandText += "[BBXMMC] = @BBXMMC,";
                    paraList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
            	else 
            	{
                    commandText += "[BBXMMC] = @BBXMMC,";
                    paraList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BY1))
                {
                    commandText += "[BY1] = @BY1,";
                    paraList.Add(new OleDbParameter("@BY1", entity.BY1));
				}
            	else 
            	{
                    commandText += "[BY1] = @BY1,";
                    paraList.Add(new OleDbParameter("@BY1", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BY2))
                {
                    commandText += "[BY2] = @BY2,";
                    paraList.Add(new OleDbParameter("@BY2", entity.BY2));
				}
            	else 
            	{
                    commandText += "[BY2] = @BY2,";
                    paraList.Add(new OleDbParameter("@BY2", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "[CZWDBH] = @CZWDBH,";
                    paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
            	else 
            	{
                    commandText += "[CZWDBH] = @CZWDBH,";
                    paraList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
				}
				// A null CZWDXH also clears the stored value rather than keeping it.
				if (entity.CZWDXH != null)
                {
                    commandText += "[CZWDXH] = @CZWDXH,";
                    paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
            	else 
            	{
                    commandText += "[CZWDXH] = @CZWDXH,";
                    paraList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.FJMSTL))
                {
                    commandText += "[FJMSTL] = @FJMSTL,";
                    paraList.Add(new OleDbParameter("@FJMSTL", entity.FJMSTL));
				}
            	else 
            	{
                    commandText += "[FJMSTL] = @FJMSTL,";
                    paraList.Add(new OleDbParameter("@FJMSTL", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
                {
                    commandText += "[GXR] = @GXR,";
                    paraList.Add(new OleDbParameter("@GXR", entity.GXR));
				}
            	else 
            	{
                    commandText += "[GXR] = @GXR,";
                    paraList.Add(new OleDbParameter("@GXR", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    commandText += "[GXSJ] = @GXSJ,";
                    paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
            	else 
            	{
                    commandText += "[GXSJ] = @GXSJ,";
                    paraList.Add(new OleDbParameter("@GXSJ", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.JMSTL))
                {
                    commandText += "[JMSTL] = @JMSTL,";
                    paraList.Add(new OleDbParameter("@JMSTL", entity.JMSTL));
				}
            	else 
            	{
                    commandText += "[JMSTL] = @JMSTL,";
                    paraList.Add(new OleDbParameter("@JMSTL", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.XM))
                {
                    commandText += "[XM] = @XM,";
                    paraList.Add(new OleDbParameter("@XM", entity.XM));
				}
            	else 
            	{
                    commandText += "[XM] = @XM,";
                    paraList.Add(new OleDbParameter("@XM", DBNull.Value));
				}
				
				// Removes the comma after the last assignment before the key condition is added.
				commandText = commandText.Substring(0,commandText.Length-1);
				// ZJ identifies the row and is never itself assigned.
				commandText +=" where ZJ = @ZJ";
				// The ZJ parameter is added last because its placeholder is the last one in the
				// text; the other parameters already follow the order of the set clause.
				paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                // An entity whose ZJ matches no row updates nothing, and the returned count is 0.
                return this.ExecuteCompilation(commandText, paraList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                // Rethrows to the caller after any failure in building or running the update.
                throw ex;
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>受影响的行数</returns>
        public int DeleteUC_SB_XFS_TLFB2(String deleteGUID)
        {
            try
            {
                // Deletes by exact key, so at most the single row with this ZJ is removed; a key
                // that matches nothing returns 0.
                String commandText = "delete from [UC_SB_XFS_TLFB2] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return this.ExecuteCompilation(commandText, paraList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                // Rethrows any database error to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除数据
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>受影响的行数</returns>
        public int DeleteUC_SB_XFS_TLFB2ByCZWDBH(String CZWDBH)
        {
            try
            {
                // Matches CZWDBH exactly, not by the substring rule ScreenUC_SB_XFS_TLFB2 uses,
                // and removes every row sharing that value, so the returned count can be greater
                // than 1.
                String commandText = "delete from [UC_SB_XFS_TLFB2] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                return this.ExecuteCompilation(commandText, paraList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                // Rethrows to the caller; any rows the statement removed before failing are not
                // restored here.
                throw ex;
            }
        }
    }
}
