/*
 * Reads and writes rows of the [UC_SB_BBMB] table as UC_SB_BBMBEntity objects, using the same
 * pattern of concatenated, positionally bound OLE DB SQL. Reads go through the inherited
 * ExecuteQuery with this instance's column map, and writes go through ExecuteCompilation, whose
 * int result is returned. The GXSJ field is handled differently from the string fields: it is
 * always written on insert and update, formatted as text, and it filters only when it differs from
 * the zero-tick DateTime. Update leaves out empty string fields, so their stored values are kept,
 * and rows are keyed on [ZJ] for lookup, update and delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;

using Mibeto.KJPT.ClientEntity;
namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// All SQL in this class targets [UC_SB_BBMB] and works with UC_SB_BBMBEntity; ExecuteQuery and
    /// ExecuteCompilation are inherited.
    /// </summary>
    public class UC_SB_SDSNJBBMBDAL : SDSJBBaseDAL
    {
        #region 属性成员
        /// <summary>
        /// Column map given to each ExecuteQuery call; each key is paired with an identical value
        /// and names a column of [UC_SB_BBMB].
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        #endregion

        #region 构造函数
        /// <summary>
        /// Built once per instance; Dictionary.Add throws if a name is listed twice.
        /// </summary>
        public UC_SB_SDSNJBBMBDAL()
        {
            //初始化实体映射关系  //请确保数据库脚本与实体类型对应
            this.entityMap.Add("GXR", "GXR");
            this.entityMap.Add("GXSJ", "GXSJ");
            this.entityMap.Add("MBBH", "MBBH");
            this.entityMap.Add("MBLB", "MBLB");
            this.entityMap.Add("MBMC", "MBMC");
            this.entityMap.Add("MBNR", "MBNR");
            this.entityMap.Add("ZJ", "ZJ");
        }
        #endregion

        #region 查询方法
         /// <summary>
         /// Exact match on [ZJ]; returns the first entity or null, and any further rows sharing the
         /// key are ignored.
         /// </summary>
         public Mibeto.KJPT.ClientEntity.UC_SB_BBMBEntity QueryUC_SB_BBMBByGUID(string queryGUID)
        {
            try
            {
                string querySQL = "select * from [UC_SB_BBMB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_BBMBEntity> entityList = this.ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_BBMBEntity>(querySQL, parameterList, CommandType.Text, this.entityMap);
                if (entityList.Count > 0)
                {
                    return entityList[0];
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
        /// Reads the whole table; an empty table gives null, not an empty list.
        /// </summary>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_BBMBEntity> QueryUC_SB_BBMBAll()
        {
            try
            {
                string querySQL = "select * from [UC_SB_BBMB]";

                List<UC_SB_BBMBEntity> entityList = this.ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_BBMBEntity>(querySQL, System.Data.CommandType.Text, this.entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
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
        /// Adds one condition per field that is set, each appended after "where 1=1" with " and";
        /// the entity must be non-null. String fields match as substrings via LIKE, so "MB" in MBMC
        /// matches any name containing it.
        /// </summary>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_BBMBEntity> ScreenUC_SB_BBMB(Mibeto.KJPT.ClientEntity.UC_SB_BBMBEntity entity)
        {
            try
            {
                 List<OleDbParameter> parameterList = new List<OleDbParameter>();
                 string querySQL = "select * from [UC_SB_BBMB] where 1=1";
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    querySQL += " and [GXR] like '%'+@GXR+'%'";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                // A GXSJ equal to new DateTime(0), the zero-tick default, means "not set" and adds
                // no date filter.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime(0))
                {
                    querySQL += " and [GXSJ] = @GXSJ";
                    // The date is sent as text in the form year/month/day hour:minute:second with
                    // a 24-hour clock, so only values equal to the second match. In .NET custom
                    // formats the "/" becomes the current culture's date separator.
                    parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.MBBH))
                {
                    querySQL += " and [MBBH] like '%'+@MBBH+'%'";
                    parameterList.Add(new OleDbParameter("@MBBH", entity.MBBH));
                }
                if (!string.IsNullOrEmpty(entity.MBLB))
                {
                    querySQL += " and [MBLB] like '%'+@MBLB+'%'";
                    parameterList.Add(new OleDbParameter("@MBLB", entity.MBLB));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    querySQL += " and [MBMC] like '%'+@MBMC+'%'";
                    parameterList.Add(new OleDbParameter("@MBMC", entity.MBMC));
                }
                if (!string.IsNullOrEmpty(entity.MBNR))
                {
                    querySQL += " and [MBNR] like '%'+@MBNR+'%'";
                    parameterList.Add(new OleDbParameter("@MBNR", entity.MBNR));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    querySQL += " and [ZJ] like '%'+@ZJ+'%'";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                List<UC_SB_BBMBEntity> entityList = this.ExecuteQuery<UC_SB_BBMBEntity>(querySQL, parameterList, System.Data.CommandType.Text, this.entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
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
        #endregion

        #region 更新方法
        /// <summary>
        /// Writes the string fields that are set, plus GXSJ unconditionally. The column and
        /// placeholder lists are built in two passes with matching order, so columns and positional
        /// parameters stay aligned.
        /// </summary>
        public int InsertUC_SB_BBMB(Mibeto.KJPT.ClientEntity.UC_SB_BBMBEntity entity)
        {
            try
            {
                string insertSQL = "insert into [UC_SB_BBMB](";
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insertSQL += "[GXR],";
                }
                // Because [GXSJ] is always listed, the column list is never empty and the
                // Substring below always removes a real trailing comma. An unset GXSJ is still
                // written, as the formatted zero-tick value.
                insertSQL += "[GXSJ],";
                if (!string.IsNullOrEmpty(entity.MBBH))
                {
                    insertSQL += "[MBBH],";
                }
                if (!string.IsNullOrEmpty(entity.MBLB))
                {
                    insertSQL += "[MBLB],";
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    insertSQL += "[MBMC],";
                }
                if (!string.IsNullOrEmpty(entity.MBNR))
                {
                    insertSQL += "[MBNR],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertSQL += "[ZJ],";
                }
                insertSQL = insertSQL.Substring(0, insertSQL.Length - 1);
                insertSQL += ") values (";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insertSQL += "@GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                // The date goes in as formatted text, in the same position as [GXSJ] in the column
                // list.
                insertSQL += "@GXSJ,";
                parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                if (!string.IsNullOrEmpty(entity.MBBH))
                {
                    insertSQL += "@MBBH,";
                    parameterList.Add(new OleDbParameter("@MBBH", entity.MBBH));
                }
                if (!string.IsNullOrEmpty(entity.MBLB))
                {
                    insertSQL += "@MBLB,";
                    parameterList.Add(new OleDbParameter("@MBLB", entity.MBLB));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    insertSQL += "@MBMC,";
                    parameterList.Add(new OleDbParameter("@MBMC", entity.MBMC));
                }
                if (!string.IsNullOrEmpty(entity.MBNR))
                {
                    insertSQL += "@MBNR,";
                    parameterList.Add(new OleDbParameter("@MBNR", entity.MBNR));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertSQL += "@ZJ,";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                insertSQL = insertSQL.Substring(0, insertSQL.Length - 1);
                insertSQL += ")";
                return ExecuteCompilation(insertSQL, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets only the string fields that are set, so empty ones keep their stored values, while
        /// GXSJ is always overwritten. [ZJ] is not changed and serves as the key; column names are
        /// unbracketed here.
        /// </summary>
        public int UpdateUC_SB_BBMB(Mibeto.KJPT.ClientEntity.UC_SB_BBMBEntity entity)
        {
            try
            {
                string updateSQL = "update [UC_SB_BBMB] set ";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    updateSQL += "GXR = @GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                // Always present, so the set clause is never empty and the comma trim below always
                // has something to trim.
                updateSQL += "GXSJ = @GXSJ,";
                parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                if (!string.IsNullOrEmpty(entity.MBBH))
                {
                    updateSQL += "MBBH = @MBBH,";
                    parameterList.Add(new OleDbParameter("@MBBH", entity.MBBH));
                }
                if (!string.IsNullOrEmpty(entity.MBLB))
                {
                    updateSQL += "MBLB = @MBLB,";
                    parameterList.Add(new OleDbParameter("@MBLB", entity.MBLB));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    updateSQL += "MBMC = @MBMC,";
                    parameterList.Add(new OleDbParameter("@MBMC", entity.MBMC));
                }
                if (!string.IsNullOrEmpty(entity.MBNR))
                {
                    updateSQL += "MBNR = @MBNR,";
                    parameterList.Add(new OleDbParameter("@MBNR", entity.MBNR));
                }
                updateSQL = updateSQL.Substring(0, updateSQL.Length - 1);
                updateSQL += " where ZJ = @ZJ";
                // The key parameter is added last to match the position of @ZJ at the end of the
                // statement.
                parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(updateSQL, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by exact [ZJ] match and returns the int from ExecuteCompilation.
        /// </summary>
        public int DeleteUC_SB_BBMB(string deleteGUID)
        {
            try
            {
                string querySQL = "delete from [UC_SB_BBMB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return ExecuteCompilation(querySQL, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

    }

}
