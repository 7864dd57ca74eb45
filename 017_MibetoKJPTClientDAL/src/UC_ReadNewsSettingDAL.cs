/*
 * Reads and writes rows of the UC_ReadNewsSetting table through OleDb, using the ExecuteQuery and
 * ExecuteCompilation helpers inherited from BaseDAL. Each read passes the shared entityMap so the
 * returned rows become UC_ReadNewsSettingEntity objects. The screen, insert and update methods
 * build their SQL text one field at a time. They include a field only when it is non-null
 * (ActiveFlag, ReadCount) or a non-empty string, and add each parameter in the same order as its
 * placeholder. Single-row lookups, updates and deletes all key on the ZJ column, and the list
 * queries return null rather than an empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 数据访问层-表
    /// </summary>
    public class UC_ReadNewsSettingDAL : BaseDAL
    {

        /// <summary>
        /// Name map handed to every ExecuteQuery call in this class; each entry pairs the same name
        /// on both sides, one per entity field, filled once in the constructor.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> entityMap = new System.Collections.Generic.Dictionary<string, string>();
        /// <summary>
        /// Fills entityMap with the fifteen field names; Dictionary.Add throws on a repeated key,
        /// so a new column must use a name not already present and also needs its own branch in the
        /// screen, insert and update builders.
        /// </summary>
        public UC_ReadNewsSettingDAL()
        {

            entityMap.Add("ActiveFlag", "ActiveFlag");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("EndFlag", "EndFlag");
            entityMap.Add("PublicTimeBegin", "PublicTimeBegin");
            entityMap.Add("PublicTimeEnd", "PublicTimeEnd");
            entityMap.Add("ReadCount", "ReadCount");
            entityMap.Add("StartFlag", "StartFlag");
            entityMap.Add("TabName", "TabName");
            entityMap.Add("TitleBegin", "TitleBegin");
            entityMap.Add("TitleEnd", "TitleEnd");
            entityMap.Add("URL", "URL");
            entityMap.Add("URLContentBegin", "URLContentBegin");
            entityMap.Add("URLContentEnd", "URLContentEnd");
            entityMap.Add("URLHead", "URLHead");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据ZJ查询
        /// </summary>
        public UC_ReadNewsSettingEntity QueryUC_ReadNewsSettingByGUID(string queryGUID)
        {
            try
            {
                // 查询语句
                string queryString = "select * from [UC_ReadNewsSetting] where [ZJ] = @QueryGUID";
                // OleDb binds parameters by position, not by name, so this list must follow the
                // placeholder order in the SQL text; here there is only one.
                List<OleDbParameter> listPara = new List<OleDbParameter>();
                listPara.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // Matches ZJ exactly, unlike the substring match used for ZJ in
                // ScreenUC_ReadNewsSetting.
                List<UC_ReadNewsSettingEntity> returnEntity = this.ExecuteQuery<UC_ReadNewsSettingEntity>(queryString, listPara, CommandType.Text, entityMap);

                // When several rows share the same ZJ, only the first one returned is kept.
                if (returnEntity.Count > 0)
                {
                    return returnEntity[0];
                }
                // No matching row gives null, so callers must check before using the result.
                return null;

            }
            catch (Exception ex)
            {
                // Any failure from building or running the query is passed back to the caller
                // unchanged in type.
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <returns></returns>
        public List<UC_ReadNewsSettingEntity> QueryUC_ReadNewsSettingAll()
        {
            try
            {
                string queryString = "select * from [UC_ReadNewsSetting]";
                // Unfiltered read with no parameter list and no ORDER BY, so row order is whatever
                // the provider returns.
                List<UC_ReadNewsSettingEntity> returnEntity = this.ExecuteQuery<UC_ReadNewsSettingEntity>(queryString, CommandType.Text, entityMap);

                if (returnEntity.Count > 0)
                {
                    return returnEntity;
                }
                // An empty table yields null rather than an empty list; callers iterating the
                // result must test for null first.
                return null;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按照条件查询记录
        /// </summary>
        /// <returns></returns>
        public List<UC_ReadNewsSettingEntity> ScreenUC_ReadNewsSetting(UC_ReadNewsSettingEntity entity)
        {
            try
            {
                // Parameters are appended in the same order as their placeholders are appended to
                // queryString, which OleDb's positional binding depends on.
                List<OleDbParameter> listPara = new List<OleDbParameter>();

                // The constant true condition lets every optional filter below start with " and"
                // without tracking whether it is the first one.
                string queryString = "select * from [UC_ReadNewsSetting] where 1=1";


                // ActiveFlag and ReadCount are compared exactly and tested against null; the
                // string fields below are tested with IsNullOrEmpty, so an empty string means "no
                // filter" for them.
                if (entity.ActiveFlag != null)
                {
                    queryString += " and [ActiveFlag] = @ActiveFlag";
                    listPara.Add(new OleDbParameter("@ActiveFlag", entity.ActiveFlag));
                }

                // String filters use LIKE with '%' on both sides, so the value matches anywhere in
                // the column; for example BZ = "ab" matches "xaby".
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    queryString += " and [BZ] like '%'+@BZ+'%'";
                    listPara.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.EndFlag))
                {
                    queryString += " and [EndFlag] like '%'+@EndFlag+'%'";
                    listPara.Add(new OleDbParameter("@EndFlag", entity.EndFlag));
                }
                if (!string.IsNullOrEmpty(entity.PublicTimeBegin))
                {
                    queryString += " and [PublicTimeBegin] like '%'+@PublicTimeBegin+'%'";
                    listPara.Add(new OleDbParameter("@PublicTimeBegin", entity.PublicTimeBegin));
                }
                if (!string.IsNullOrEmpty(entity.PublicTimeEnd))
                {
                    queryString += " and [PublicTimeEnd] like '%'+@PublicTimeEnd+'%'";
                    listPara.Add(new OleDbParameter("@PublicTimeEnd", entity.PublicTimeEnd));
                }

                // ReadCount is an exact equality filter, not a LIKE, and sits between
                // PublicTimeEnd and StartFlag in both the SQL and the parameter list.
                if (entity.ReadCount != null)
                {
                    queryString += " and [ReadCount] = @ReadCount";
                    listPara.Add(new OleDbParameter("@ReadCount", entity.ReadCount));
                }
                if (!string.IsNullOrEmpty(entity.StartFlag))
                {
                    queryString += " and [StartFlag] like '%'+@StartFlag+'%'";
                    listPara.Add(new OleDbParameter("@StartFlag", entity.StartFlag));
                }
                if (!string.IsNullOrEmpty(entity.TabName))
                {
                    queryString += " and [TabName] like '%'+@TabName+'%'";
                    listPara.Add(new OleDbParameter("@TabName", entity.TabName));
                }
                if (!string.IsNullOrEmpty(entity.TitleBegin))
                {
                    queryString += " and [TitleBegin] like '%'+@TitleBegin+'%'";
                    listPara.Add(new OleDbParameter("@TitleBegin", entity.TitleBegin));
                }
                if (!string.IsNullOrEmpty(entity.TitleEnd))
                {
                    queryString += " and [TitleEnd] like '%'+@TitleEnd+'%'";
                    listPara.Add(new OleDbParameter("@TitleEnd", entity.TitleEnd));
                }
                if (!string.IsNullOrEmpty(entity.URL))
                {
                    queryString += " and [URL] like '%'+@URL+'%'";
                    listPara.Add(new OleDbParameter("@URL", entity.URL));
                }
                if (!string.IsNullOrEmpty(entity.URLContentBegin))
                {
                    queryString += " and [URLContentBegin] like '%'+@URLContentBegin+'%'";
                    listPara.Add(new OleDbParameter("@URLContentBegin", entity.URLContentBegin));
                }
                if (!string.IsNullOrEmpty(entity.URLContentEnd))
                {
                    queryString += " and [URLContentEnd] like '%'+@URLContentEnd+'%'";
                    listPara.Add(new OleDbParameter("@URLContentEnd", entity.URLContentEnd));
                }
                if (!string.IsNullOrEmpty(entity.URLHead))
                {
                    queryString += " and [URLHead] like '%'+@URLHead+'%'";
                    listPara.Add(new OleDbParameter("@URLHead", entity.URLHead));
                }
                // ZJ is also matched as a substring here, so a partial key can return several
                // rows; use QueryUC_ReadNewsSettingByGUID for an exact key.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    queryString += " and [ZJ] like '%'+@ZJ+'%'";
                    listPara.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Sorts by the OrderID column, which has no entry in entityMap. For example,
                // ReadCount = 3 and TabName = "news" give "select * from [UC_ReadNewsSetting]
                // where 1=1 and [ReadCount] = @ReadCount and [TabName] like '%'+@TabName+'%' order
                // by OrderID", with parameters in that same order.
                queryString += " order by OrderID";
                List<UC_ReadNewsSettingEntity> returnEntity = this.ExecuteQuery<UC_ReadNewsSettingEntity>(queryString, listPara, CommandType.Text, entityMap);

                if (returnEntity.Count > 0)
                {
                    return returnEntity;
                }
                // An entity with every field null or empty returns all rows; no match returns
                // null, not an empty list.
                return null;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 新增一条记录
        /// </summary>
        public int InsertUC_ReadNewsSetting(UC_ReadNewsSettingEntity entity)
        {
            try
            {
                // The column list and the values list are built in two passes over the same fields
                // in the same order, so each column lines up with its placeholder and parameter.
                string insertString = "insert into [UC_ReadNewsSetting](";

                // Each field is written only when set; unset columns are left out of the INSERT,
                // so the database supplies their values.
                if (entity.ActiveFlag != null)
                {
                    insertString += "[ActiveFlag],";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    insertString += "[BZ],";
                }
                if (!string.IsNullOrEmpty(entity.EndFlag))
                {
                    insertString += "[EndFlag],";
                }
                if (!string.IsNullOrEmpty(entity.PublicTimeBegin))
                {
                    insertString += "[PublicTimeBegin],";
                }
                if (!string.IsNullOrEmpty(entity.PublicTimeEnd))
                {
                    insertString += "[PublicTimeEnd],";
                }
                if (entity.ReadCount != null)
                {
                    insertString += "[ReadCount],";
                }
                if (!string.IsNullOrEmpty(entity.StartFlag))
                {
                    insertString += "[StartFlag],";
                }
                if (!string.IsNullOrEmpty(entity.TabName))
                {
                    insertString += "[TabName],";
                }
                if (!string.IsNullOrEmpty(entity.TitleBegin))
                {
                    insertString += "[TitleBegin],";
                }
                if (!string.IsNullOrEmpty(entity.TitleEnd))
                {
                    insertString += "[TitleEnd],";
                }
                if (!string.IsNullOrEmpty(entity.URL))
                {
                    insertString += "[URL],";
                }
                if (!string.IsNullOrEmpty(entity.URLContentBegin))
                {
                    insertString += "[URLContentBegin],";
                }
                if (!string.IsNullOrEmpty(entity.URLContentEnd))
                {
                    insertString += "[URLContentEnd],";
                }
                if (!string.IsNullOrEmpty(entity.URLHead))
                {
                    insertString += "[URLHead],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertString += "[ZJ],";
                }
                // Drops the trailing comma after the last column. If no field is set, this removes
                // the opening parenthesis instead and the statement is not valid, so at least one
                // field must be set.
                insertString = insertString.Substring(0, insertString.Length - 1);
                insertString += ") values (";
                // Parameters are added only in this second pass, in the same order as the
                // placeholders, because OleDb binds them by position.
                List<OleDbParameter> listPara = new List<OleDbParameter>();
                // These conditions must stay identical to those in the column pass above; if they
                // differ, the column and value counts no longer agree.
                if (entity.ActiveFlag != null)
                {
                    insertString += "@ActiveFlag,";
                    listPara.Add(new OleDbParameter("@ActiveFlag", entity.ActiveFlag));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    insertString += "@BZ,";
                    listPara.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.EndFlag))
                {
                    insertString += "@EndFlag,";
                    listPara.Add(new OleDbParameter("@EndFlag", entity.EndFlag));
                }
                if (!string.IsNullOrEmpty(entity.PublicTimeBegin))
                {
                    insertString += "@PublicTimeBegin,";
                    listPara.Add(new OleDbParameter("@PublicTimeBegin", entity.PublicTimeBegin));
                }
                if (!string.IsNullOrEmpty(entity.PublicTimeEnd))
                {
                    insertString += "@PublicTimeEnd,";
                    listPara.Add(new OleDbParameter("@PublicTimeEnd", entity.PublicTimeEnd));
                }
                if (entity.ReadCount != null)
                {
                    insertString += "@ReadCount,";
                    listPara.Add(new OleDbParameter("@ReadCount", entity.ReadCount));
                }
                if (!string.IsNullOrEmpty(entity.StartFlag))
                {
                    insertString += "@StartFlag,";
                    listPara.Add(new OleDbParameter("@StartFlag", entity.StartFlag));
                }
                if (!string.IsNullOrEmpty(entity.TabName))
                {
                    insertString += "@TabName,";
                    listPara.Add(new OleDbParameter("@TabName", entity.TabName));
                }
                if (!string.IsNullOrEmpty(entity.TitleBegin))
                {
                    insertString += "@TitleBegin,";
                    listPara.Add(new OleDbParameter("@TitleBegin", entity.TitleBegin));
                }
                if (!string.IsNullOrEmpty(entity.TitleEnd))
                {
                    insertString += "@TitleEnd,";
                    listPara.Add(new OleDbParameter("@TitleEnd", entity.TitleEnd));
                }
                if (!string.IsNullOrEmpty(entity.URL))
                {
                    insertString += "@URL,";
                    listPara.Add(new OleDbParameter("@URL", entity.URL));
                }
                if (!string.IsNullOrEmpty(entity.URLContentBegin))
                {
                    insertString += "@URLContentBegin,";
                    listPara.Add(new OleDbParameter("@URLContentBegin", entity.URLContentBegin));
                }
                if (!string.IsNullOrEmpty(entity.URLContentEnd))
                {
                    insertString += "@URLContentEnd,";
                    listPara.Add(new OleDbParameter("@URLContentEnd", entity.URLContentEnd));
                }
                if (!string.IsNullOrEmpty(entity.URLHead))
                {
                    insertString += "@URLHead,";
                    listPara.Add(new OleDbParameter("@URLHead", entity.URLHead));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ is written only when non-empty, so the key is supplied by the caller. For
                    // example, BZ = "a" and ZJ = "k" give "insert into
                    // [UC_ReadNewsSetting]([BZ],[ZJ]) values (@BZ,@ZJ)".
                    insertString += "@ZJ,";
                    listPara.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Removes the comma after the last placeholder before closing the values list.
                insertString = insertString.Substring(0, insertString.Length - 1);
                insertString += ")";
                // The int from ExecuteCompilation is returned as is.
                int returnint = ExecuteCompilation(insertString, listPara, CommandType.Text);
                return returnint;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改一条记录
        /// </summary>
        public int UpdateUC_ReadNewsSetting(UC_ReadNewsSettingEntity entity)
        {
            try
            {
                // The SET list holds only the fields that are non-null or non-empty, so null or
                // empty values leave those columns as they are; this method cannot clear a string
                // column to empty.
                string updateString = "update [UC_ReadNewsSetting] set ";
                List<OleDbParameter> listPara = new List<OleDbParameter>();
                // Field order here decides parameter order, and @ZJ is appended last to match its
                // position in the WHERE clause.
                if (entity.ActiveFlag != null)
                {
                    updateString += "ActiveFlag = @ActiveFlag,";
                    listPara.Add(new OleDbParameter("@ActiveFlag", entity.ActiveFlag));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    updateString += "BZ = @BZ,";
                    listPara.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.EndFlag))
                {
                    updateString += "EndFlag = @EndFlag,";
                    listPara.Add(new OleDbParameter("@EndFlag", entity.EndFlag));
                }
                if (!string.IsNullOrEmpty(entity.PublicTimeBegin))
                {
                    updateString += "PublicTimeBegin = @PublicTimeBegin,";
                    listPara.Add(new OleDbParameter("@PublicTimeBegin", entity.PublicTimeBegin));
                }
                if (!string.IsNullOrEmpty(entity.PublicTimeEnd))
                {
                    updateString += "PublicTimeEnd = @PublicTimeEnd,";
                    listPara.Add(new OleDbParameter("@PublicTimeEnd", entity.PublicTimeEnd));
                }
                if (entity.ReadCount != null)
                {
                    updateString += "ReadCount = @ReadCount,";
                    listPara.Add(new OleDbParameter("@ReadCount", entity.ReadCount));
                }
                if (!string.IsNullOrEmpty(entity.StartFlag))
                {
                    updateString += "StartFlag = @StartFlag,";
                    listPara.Add(new OleDbParameter("@StartFlag", entity.StartFlag));
                }
                if (!string.IsNullOrEmpty(entity.TabName))
                {
                    updateString += "TabName = @TabName,";
                    listPara.Add(new OleDbParameter("@TabName", entity.TabName));
                }
                if (!string.IsNullOrEmpty(entity.TitleBegin))
                {
                    updateString += "TitleBegin = @TitleBegin,";
                    listPara.Add(new OleDbParameter("@TitleBegin", entity.TitleBegin));
                }
                if (!string.IsNullOrEmpty(entity.TitleEnd))
                {
                    updateString += "TitleEnd = @TitleEnd,";
                    listPara.Add(new OleDbParameter("@TitleEnd", entity.TitleEnd));
                }
                if (!string.IsNullOrEmpty(entity.URL))
                {
                    updateString += "URL = @URL,";
                    listPara.Add(new OleDbParameter("@URL", entity.URL));
                }
                if (!string.IsNullOrEmpty(entity.URLContentBegin))
                {
                    updateString += "URLContentBegin = @URLContentBegin,";
                    listPara.Add(new OleDbParameter("@URLContentBegin", entity.URLContentBegin));
                }
                if (!string.IsNullOrEmpty(entity.URLContentEnd))
                {
                    updateString += "URLContentEnd = @URLContentEnd,";
                    listPara.Add(new OleDbParameter("@URLContentEnd", entity.URLContentEnd));
                }
                if (!string.IsNullOrEmpty(entity.URLHead))
                {
                    updateString += "URLHead = @URLHead,";
                    // ZJ is never in the SET list; it only selects the row to change.
                    listPara.Add(new OleDbParameter("@URLHead", entity.URLHead));
                }
                // Removes the trailing comma. If no field other than ZJ is set, this removes the
                // space after "set" instead and the statement is not valid, so at least one
                // updatable field must be set.
                updateString = updateString.Substring(0, updateString.Length - 1);
                updateString += " where ZJ = @ZJ";
                // Added after every SET parameter because OleDb binds by position and @ZJ is the
                // last placeholder in the text. ZJ is passed even when null or empty, unlike the
                // other fields.
                listPara.Add(new OleDbParameter("@ZJ", entity.ZJ));
                int returnint = ExecuteCompilation(updateString, listPara, CommandType.Text);
                return returnint;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 删除一条记录
        /// </summary>
        public int DeleteUC_ReadNewsSetting(string deleteGUID)
        {
            try
            {
                // 删除语句
                string deleteString = "delete from [UC_ReadNewsSetting] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> listPara = new List<OleDbParameter>();
                listPara.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // The int from ExecuteCompilation is returned directly.
                return ExecuteCompilation(deleteString, listPara, CommandType.Text);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
