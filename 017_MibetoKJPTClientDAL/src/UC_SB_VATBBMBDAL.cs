/*
 * Reads and writes rows of the UC_SB_BBMB table through OLE DB, mapping them to UC_SB_BBMBEntity
 * objects with the inherited ExecuteQuery and ExecuteCompilation helpers. SQL text is concatenated
 * from @-named placeholders while an OleDbParameter list is filled in the same order. The
 * entityMap built in the constructor is shared by the query methods. GXSJ, the one DateTime
 * column, is treated differently from the text columns. It is always written on insert and update,
 * always as a formatted string, and it filters by exact value only when set.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// UC_SB_VATBBMBDAL数据访问类
    /// </summary>
    public class UC_SB_VATBBMBDAL : VATBaseDAL
    {
        /// <summary>
        /// 用于匹配实体属性与表字段信息的映射
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
		/// UC_SB_VATBBMBDAL构造函数
		/// </summary>
        public UC_SB_VATBBMBDAL()
        {
            // Seven identical name pairs, one for each column the builders below handle. This map
            // is passed to ExecuteQuery with every read.
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("MBBH", "MBBH");
            entityMap.Add("MBLB", "MBLB");
            entityMap.Add("MBMC", "MBMC");
            entityMap.Add("MBNR", "MBNR");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据主键查询记录
        /// </summary>
        /// <param name="queryGUID">主键参数</param>
        /// <returns></returns>
        public UC_SB_BBMBEntity QueryUC_SB_BBMBByGUID(String queryGUID)
        {
            try
            {
                // Exact match on ZJ. The first matching row is returned, or null when there is
                // none.
                string sqlCommand = "select * from [UC_SB_BBMB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("@QueryGUID", (object)queryGUID ));

                List<UC_SB_BBMBEntity> entityList = ExecuteQuery<UC_SB_BBMBEntity>(sqlCommand, paras, CommandType.Text, entityMap);
                if(entityList.Count > 0)
                {
                    return entityList[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部记录
        /// </summary>
        /// <returns>记录集合</returns>
        public List<UC_SB_BBMBEntity> QueryUC_SB_BBMBAll()
        {
            try
            {
                string sqlCommand = "select * from [UC_SB_BBMB]";
                // Returns null rather than an empty list when the table has no rows.
                List<UC_SB_BBMBEntity> entityList = ExecuteQuery<UC_SB_BBMBEntity>(sqlCommand, CommandType.Text, entityMap);
                if(entityList.Count > 0)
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
        /// 筛选记录
        /// </summary>
        /// <param name="entity">筛选参数</param>
        /// <returns></returns>
        public List<UC_SB_BBMBEntity> ScreenUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            try
            {
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // The condition 1=1 lets each optional filter start with ' and '. An entity with
                // every text field empty and GXSJ unset returns all rows, in no set order since no
                // order by is added.
                string sqlCommand = "select * from [UC_SB_BBMB] where 1=1";
                if(!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlCommand += " and [GXR] like '%'+@GXR+'%'";
                    paras.Add(new OleDbParameter("@GXR", (object)entity.GXR ));
                }
                // A DateTime cannot be null, so its default value (zero ticks) marks GXSJ as unset
                // and skips this filter. Any other value must equal the stored column.
                if(entity.GXSJ != new DateTime(0))
                {
                    sqlCommand += " and [GXSJ] = @GXSJ";
                    // The value is sent as text in the pattern yyyy/MM/dd HH:mm:ss rather than as
                    // a DateTime. In a .NET custom format, '/' is replaced by the current
                    // culture's date separator, so the text follows the running machine's culture.
                    paras.Add(new OleDbParameter("@GXSJ", (object)entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss") ));
                }
                if(!string.IsNullOrEmpty(entity.MBBH))
                {
                    sqlCommand += " and [MBBH] like '%'+@MBBH+'%'";
                    paras.Add(new OleDbParameter("@MBBH", (object)entity.MBBH ));
                }
                if(!string.IsNullOrEmpty(entity.MBLB))
                {
                    sqlCommand += " and [MBLB] like '%'+@MBLB+'%'";
                    paras.Add(new OleDbParameter("@MBLB", (object)entity.MBLB ));
                }
                if(!string.IsNullOrEmpty(entity.MBMC))
                {
                    sqlCommand += " and [MBMC] like '%'+@MBMC+'%'";
                    paras.Add(new OleDbParameter("@MBMC", (object)entity.MBMC ));
                }
                if(!string.IsNullOrEmpty(entity.MBNR))
                {
                    sqlCommand += " and [MBNR] like '%'+@MBNR+'%'";
                    paras.Add(new OleDbParameter("@MBNR", (object)entity.MBNR ));
                }
                // ZJ is matched as a substring here too, so a partial key can return several rows.
                if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlCommand += " and [ZJ] like '%'+@ZJ+'%'";
                    paras.Add(new OleDbParameter("@ZJ", (object)entity.ZJ ));
                }

                // The parameter list follows the placeholder order in the text, which matters
                // because OLE DB providers commonly bind by position.
                List<UC_SB_BBMBEntity> entityList = ExecuteQuery<UC_SB_BBMBEntity>(sqlCommand, paras, CommandType.Text, entityMap);
                if(entityList.Count > 0)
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
        /// 插入一条记录
        /// </summary>
        /// <param name="entity">参数</param>
        /// <returns></returns>
        public int InsertUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            try
            {
                // Columns and placeholders are added in two passes with the same tests in the same
                // order, keeping each column aligned with its parameter.
                string sqlCommand = "insert into [UC_SB_BBMB](";
                if(!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlCommand += "[GXR],";
                }
                // GXSJ is always included, even when it holds the default DateTime. This means the
                // column list is never empty and the trim below always removes a real comma.
                sqlCommand += "[GXSJ],";
                if(!string.IsNullOrEmpty(entity.MBBH))
                {
                    sqlCommand += "[MBBH],";
                }
                if(!string.IsNullOrEmpty(entity.MBLB))
                {
                    sqlCommand += "[MBLB],";
                }
                if(!string.IsNullOrEmpty(entity.MBMC))
                {
                    sqlCommand += "[MBMC],";
                }
                if(!string.IsNullOrEmpty(entity.MBNR))
                {
                    sqlCommand += "[MBNR],";
                }
                if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlCommand += "[ZJ],";
                }
                // Drops the trailing comma before the values list is opened.
                sqlCommand = sqlCommand.Substring(0, sqlCommand.Length -1);
                sqlCommand += ") values (";

                List<OleDbParameter> paras = new List<OleDbParameter>();
                if(!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlCommand += "@GXR,";
                    paras.Add(new OleDbParameter("@GXR", (object)entity.GXR ));
                }
                sqlCommand += "@GXSJ,";
                // Uses the same text pattern as the filter, so stored and searched values share
                // one layout.
                paras.Add(new OleDbParameter("@GXSJ", (object)entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss") ));
                if(!string.IsNullOrEmpty(entity.MBBH))
                {
                    sqlCommand += "@MBBH,";
                    paras.Add(new OleDbParameter("@MBBH", (object)entity.MBBH ));
                }
                if(!string.IsNullOrEmpty(entity.MBLB))
                {
                    sqlCommand += "@MBLB,";
                    paras.Add(new OleDbParameter("@MBLB", (object)entity.MBLB ));
                }
                if(!string.IsNullOrEmpty(entity.MBMC))
                {
                    sqlCommand += "@MBMC,";
                    paras.Add(new OleDbParameter("@MBMC", (object)entity.MBMC ));
                }
                if(!string.IsNullOrEmpty(entity.MBNR))
                {
                    sqlCommand += "@MBNR,";
                    paras.Add(new OleDbParameter("@MBNR", (object)entity.MBNR ));
                }
                if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlCommand += "@ZJ,";
                    paras.Add(new OleDbParameter("@ZJ", (object)entity.ZJ ));
                }
                // Drops the comma after the last placeholder before closing the values list.
                sqlCommand = sqlCommand.Substring(0, sqlCommand.Length -1);
                sqlCommand += ")";
                
                return this.ExecuteCompilation(sqlCommand, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <param name="entity">参数</param>
        /// <returns></returns>
        public int UpdateUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            try
            {
                // Only non-empty text columns are set. An empty property leaves its column's
                // stored value unchanged, so this update cannot clear a text column to null.
                string sqlCommand = "update [UC_SB_BBMB] set ";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                if(!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlCommand += "GXR = @GXR,";
                    paras.Add(new OleDbParameter("@GXR", (object)entity.GXR ));
                }
                // GXSJ is set on every update, so the SET list always has at least one item. An
                // entity with GXSJ unset writes the text of the default DateTime.
                sqlCommand += "GXSJ = @GXSJ,";
                paras.Add(new OleDbParameter("@GXSJ", (object)entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss") ));
                if(!string.IsNullOrEmpty(entity.MBBH))
                {
                    sqlCommand += "MBBH = @MBBH,";
                    paras.Add(new OleDbParameter("@MBBH", (object)entity.MBBH ));
                }
                if(!string.IsNullOrEmpty(entity.MBLB))
                {
                    sqlCommand += "MBLB = @MBLB,";
                    paras.Add(new OleDbParameter("@MBLB", (object)entity.MBLB ));
                }
                if(!string.IsNullOrEmpty(entity.MBMC))
                {
                    sqlCommand += "MBMC = @MBMC,";
                    paras.Add(new OleDbParameter("@MBMC", (object)entity.MBMC ));
                }
                if(!string.IsNullOrEmpty(entity.MBNR))
                {
                    sqlCommand += "MBNR = @MBNR,";
                    paras.Add(new OleDbParameter("@MBNR", (object)entity.MBNR ));
                }
                // Removes the comma after the last SET item. GXSJ guarantees there is one.
                sqlCommand = sqlCommand.Substring(0, sqlCommand.Length -1);
                
                // ZJ selects the row and is never set. Its parameter is added last to match its
                // position at the end of the text.
                sqlCommand += " where ZJ = @ZJ";
                paras.Add(new OleDbParameter("@ZJ", (object)entity.ZJ ));

                return this.ExecuteCompilation(sqlCommand, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <param name="deleteGUID">删除主键的参数</param>
        /// <returns></returns>
        public int DeleteUC_SB_BBMB(String deleteGUID)
        {
            try
            {
                // Removes every row whose ZJ equals the argument.
                string sqlCommand = "delete from [UC_SB_BBMB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("@DeleteGUID", (object)deleteGUID ));

                return this.ExecuteCompilation(sqlCommand, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }

}
