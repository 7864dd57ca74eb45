/*
 * Reads and writes rows of the UC_SB_JRQYCWBBBT table through OleDb, with CZWDBH used as the row
 * key. Each method builds SQL text together with a matching list of OleDbParameter objects and
 * passes both to the inherited ExecuteQuery or ExecuteCompilation. Read methods also pass
 * entityMap, which pairs the result columns with entity properties. A field counts as unset when
 * it is a null or empty string, or a DateTime equal to DateTime.MinValue. Unset fields are left
 * out of filters, insert columns and update assignments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// Gets its query and command helpers from JRQYBaseDAL. Its only state is the column map, which
	/// is built once for each instance.
	/// </summary>
	public class UC_SB_JRQYCWBBBTDAL : JRQYBaseDAL
    {
        /// <summary>
        /// Maps a database column name (key) to an entity property name (value). Every pair here
        /// has the same name on both sides. The map is passed to each ExecuteQuery call.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Adds the ten table columns to entityMap. Dictionary.Add throws on a duplicate key, so
        /// each column may be listed only once.
        /// </summary>
        public UC_SB_JRQYCWBBBTDAL()
        {
            //解决实体类属性名与数据库字段名不一致 —— 数据库字段名做为Key值，实体类属性名做为Value值
            entityMap.Add("CZWDBH", "CZWDBH"); 
            entityMap.Add("F_SQZB_ZJ", "F_SQZB_ZJ"); 
            entityMap.Add("GXR", "GXR"); 
            entityMap.Add("GXSJ", "GXSJ"); 
            entityMap.Add("QYMC", "QYMC"); 
            entityMap.Add("QYSH", "QYSH"); 
            entityMap.Add("SSJSRQ", "SSJSRQ"); 
            entityMap.Add("SSKSRQ", "SSKSRQ"); 
            entityMap.Add("TBRQ", "TBRQ"); 
            entityMap.Add("TBZT", "TBZT"); 
        }

        /// <summary>
        /// 根据GUID查询一条UC_SB_JRQYCWBBBT记录
        /// </summary>
        public UC_SB_JRQYCWBBBTEntity QueryUC_SB_JRQYCWBBBTByGUID(string queryGUID)
        {
            try
            {
                // CZWDBH acts as the key. The caller's string is bound as a parameter rather than
                // joined into the SQL text.
                string commandText = "select * from [UC_SB_JRQYCWBBBT] where [CZWDBH] = @QueryGUID";

                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_JRQYCWBBBTEntity> temp = ExecuteQuery<UC_SB_JRQYCWBBBTEntity>(commandText, parms, CommandType.Text, entityMap);

                // Only the first matching row is returned. Null means that no row has this CZWDBH.
                if (temp.Count > 0)
                    return temp[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有UC_SB_JRQYCWBBBT记录
        /// </summary>
        public List<UC_SB_JRQYCWBBBTEntity> QueryUC_SB_JRQYCWBBBTAll()
        {
            try
            {
                string commandText = "select * from [UC_SB_JRQYCWBBBT]";

                List<UC_SB_JRQYCWBBBTEntity> temp = ExecuteQuery<UC_SB_JRQYCWBBBTEntity>(commandText, System.Data.CommandType.Text, entityMap);

                // An empty table gives null rather than an empty list, so callers must check for
                // null before they iterate.
                if (temp.Count > 0)
                    return temp;
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按照条件查询UC_SB_JRQYCWBBBT记录
        /// </summary>
        public List<UC_SB_JRQYCWBBBTEntity> ScreenUC_SB_JRQYCWBBBT(UC_SB_JRQYCWBBBTEntity entity)
        {
            try
            {
                List<OleDbParameter> parms = new List<OleDbParameter>();

                // The where 1=1 clause lets each optional filter be added with a leading " and ".
                // If every field is unset, the query returns all rows, or null when the table is
                // empty.
                string commandText = "select * from [UC_SB_JRQYCWBBBT] where 1=1";

                // Each parameter is added in the same step that appends its placeholder. This
                // keeps the list order equal to the order of the placeholders in the text, and
                // OleDb binds parameters by position.
                if (!string.IsNullOrEmpty(entity.CZWDBH)) { commandText += " and [CZWDBH] like '%'+@CZWDBH+'%'"; parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH)); }
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ)) { commandText += " and [F_SQZB_ZJ] like '%'+@F_SQZB_ZJ+'%'"; parms.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ)); }
                if (!string.IsNullOrEmpty(entity.GXR)) { commandText += " and [GXR] like '%'+@GXR+'%'"; parms.Add(new OleDbParameter("@GXR", entity.GXR)); }
                // Date fields must match exactly and are sent as text in yyyy/MM/dd HH:mm:ss form.
                // A value of DateTime.MinValue skips the filter.
                if (entity.GXSJ != DateTime.MinValue) { commandText += " and [GXSJ] = @GXSJ"; parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss"))); }
                // String fields match by containment. For example, a QYMC of "AB" becomes like
                // '%AB%' and matches any name that includes AB.
                if (!string.IsNullOrEmpty(entity.QYMC)) { commandText += " and [QYMC] like '%'+@QYMC+'%'"; parms.Add(new OleDbParameter("@QYMC", entity.QYMC)); }
                if (!string.IsNullOrEmpty(entity.QYSH)) { commandText += " and [QYSH] like '%'+@QYSH+'%'"; parms.Add(new OleDbParameter("@QYSH", entity.QYSH)); }
                if (entity.SSJSRQ != DateTime.MinValue) { commandText += " and [SSJSRQ] = @SSJSRQ"; parms.Add(new OleDbParameter("@SSJSRQ", entity.SSJSRQ.ToString("yyyy/MM/dd HH:mm:ss"))); }
                if (entity.SSKSRQ != DateTime.MinValue) { commandText += " and [SSKSRQ] = @SSKSRQ"; parms.Add(new OleDbParameter("@SSKSRQ", entity.SSKSRQ.ToString("yyyy/MM/dd HH:mm:ss"))); }
                if (entity.TBRQ != DateTime.MinValue) { commandText += " and [TBRQ] = @TBRQ"; parms.Add(new OleDbParameter("@TBRQ", entity.TBRQ.ToString("yyyy/MM/dd HH:mm:ss"))); }
                if (!string.IsNullOrEmpty(entity.TBZT)) { commandText += " and [TBZT] like '%'+@TBZT+'%'"; parms.Add(new OleDbParameter("@TBZT", entity.TBZT)); }

                // Null is returned when no row passes the filters.
                List<UC_SB_JRQYCWBBBTEntity> temp = ExecuteQuery<UC_SB_JRQYCWBBBTEntity>(commandText, parms, CommandType.Text, entityMap);

                if (temp.Count > 0)
                    return temp;
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入一条UC_SB_JRQYCWBBBT记录
        /// </summary>
        public int InsertUC_SB_JRQYCWBBBT(UC_SB_JRQYCWBBBTEntity entity)
        {
            try
            {
                // The column list and the values list are built from the same conditions in the
                // same order. Column n therefore lines up with placeholder n and parameter n. A
                // new field must be added to both blocks at the same position.
                string commandText = "insert into [UC_SB_JRQYCWBBBT](";

                if (!string.IsNullOrEmpty(entity.CZWDBH)) commandText += "[CZWDBH],";
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ)) commandText += "[F_SQZB_ZJ],";
                if (!string.IsNullOrEmpty(entity.GXR)) commandText += "[GXR],";
                if (entity.GXSJ != DateTime.MinValue) commandText += "[GXSJ],";
                if (!string.IsNullOrEmpty(entity.QYMC)) commandText += "[QYMC],";
                if (!string.IsNullOrEmpty(entity.QYSH)) commandText += "[QYSH],";
                if (entity.SSJSRQ != DateTime.MinValue) commandText += "[SSJSRQ],";
                if (entity.SSKSRQ != DateTime.MinValue) commandText += "[SSKSRQ],";
                if (entity.TBRQ != DateTime.MinValue) commandText += "[TBRQ],";
                if (!string.IsNullOrEmpty(entity.TBZT)) commandText += "[TBZT],";

                // Removes the trailing comma. This assumes at least one field is set, because
                // otherwise the character removed is the opening parenthesis.
                commandText = commandText.Substring(0, commandText.Length - 1);

                commandText += ") values (";
                List<OleDbParameter> parms = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.CZWDBH)) { commandText += "@CZWDBH,"; parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH)); }
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ)) { commandText += "@F_SQZB_ZJ,"; parms.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ)); }
                if (!string.IsNullOrEmpty(entity.GXR)) { commandText += "@GXR,"; parms.Add(new OleDbParameter("@GXR", entity.GXR)); }
                // Dates are stored from the same yyyy/MM/dd HH:mm:ss text form that the filter
                // method uses for equality. Keeping the formats identical lets a screen on a
                // stored date find its row.
                if (entity.GXSJ != DateTime.MinValue) { commandText += "@GXSJ,"; parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss"))); }
                if (!string.IsNullOrEmpty(entity.QYMC)) { commandText += "@QYMC,"; parms.Add(new OleDbParameter("@QYMC", entity.QYMC)); }
                if (!string.IsNullOrEmpty(entity.QYSH)) { commandText += "@QYSH,"; parms.Add(new OleDbParameter("@QYSH", entity.QYSH)); }
                if (entity.SSJSRQ != DateTime.MinValue) { commandText += "@SSJSRQ,"; parms.Add(new OleDbParameter("@SSJSRQ", entity.SSJSRQ.ToString("yyyy/MM/dd HH:mm:ss"))); }
                if (entity.SSKSRQ != DateTime.MinValue) { commandText += "@SSKSRQ,"; parms.Add(new OleDbParameter("@SSKSRQ", entity.SSKSRQ.ToString("yyyy/MM/dd HH:mm:ss"))); }
                if (entity.TBRQ != DateTime.MinValue) { commandText += "@TBRQ,"; parms.Add(new OleDbParameter("@TBRQ", entity.TBRQ.ToString("yyyy/MM/dd HH:mm:ss"))); }
                if (!string.IsNullOrEmpty(entity.TBZT)) { commandText += "@TBZT,"; parms.Add(new OleDbParameter("@TBZT", entity.TBZT)); }

                // Removes the comma after the last placeholder, again assuming at least one field
                // was set.
                commandText = commandText.Substring(0, commandText.Length - 1);

                commandText += ")";

                return this.ExecuteCompilation(commandText, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条UC_SB_JRQYCWBBBT记录
        /// </summary>
        public int UpdateUC_SB_JRQYCWBBBT(UC_SB_JRQYCWBBBTEntity entity)
        {
            try
            {
                // CZWDBH is never assigned in the set list. It only selects the row in the where
                // clause, so this method cannot change the key of an existing row.
                string commandText = "update [UC_SB_JRQYCWBBBT] set ";
                List<OleDbParameter> parms = new List<OleDbParameter>();

                // Only set fields are written. An empty string or MinValue leaves that column's
                // stored value unchanged, so this method cannot clear a column.
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ)) { commandText += "F_SQZB_ZJ = @F_SQZB_ZJ,"; parms.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ)); }
                if (!string.IsNullOrEmpty(entity.GXR)) { commandText += "GXR = @GXR,"; parms.Add(new OleDbParameter("@GXR", entity.GXR)); }
                if (entity.GXSJ != DateTime.MinValue) { commandText += "GXSJ = @GXSJ,"; parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss"))); }
                if (!string.IsNullOrEmpty(entity.QYMC)) { commandText += "QYMC = @QYMC,"; parms.Add(new OleDbParameter("@QYMC", entity.QYMC)); }
                if (!string.IsNullOrEmpty(entity.QYSH)) { commandText += "QYSH = @QYSH,"; parms.Add(new OleDbParameter("@QYSH", entity.QYSH)); }
                if (entity.SSJSRQ != DateTime.MinValue) { commandText += "SSJSRQ = @SSJSRQ,"; parms.Add(new OleDbParameter("@SSJSRQ", entity.SSJSRQ.ToString("yyyy/MM/dd HH:mm:ss"))); }
                if (entity.SSKSRQ != DateTime.MinValue) { commandText += "SSKSRQ = @SSKSRQ,"; parms.Add(new OleDbParameter("@SSKSRQ", entity.SSKSRQ.ToString("yyyy/MM/dd HH:mm:ss"))); }
                if (entity.TBRQ != DateTime.MinValue) { commandText += "TBRQ = @TBRQ,"; parms.Add(new OleDbParameter("@TBRQ", entity.TBRQ.ToString("yyyy/MM/dd HH:mm:ss"))); }
                if (!string.IsNullOrEmpty(entity.TBZT)) { commandText += "TBZT = @TBZT,"; parms.Add(new OleDbParameter("@TBZT", entity.TBZT)); }

                // Removes the last comma. At least one non-key field must be set, because
                // otherwise the character removed is the space after "set".
                commandText = commandText.Substring(0, commandText.Length - 1);

                commandText += " where CZWDBH = @CZWDBH";
                // The key parameter is added last because its placeholder comes last in the text,
                // and OleDb binds parameters in list order.
                parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                
                return this.ExecuteCompilation(commandText, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一条UC_SB_JRQYCWBBBT记录
        /// </summary>
        public int DeleteUC_SB_JRQYCWBBBT(string deleteGUID)
        {
            try
            {
                // Removes every row whose CZWDBH equals deleteGUID. This is the same key that the
                // GUID query and the update's where clause use.
                string commandText = "delete from [UC_SB_JRQYCWBBBT] where [CZWDBH] = @DeleteGUID";

                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return this.ExecuteCompilation(commandText, parms, System.Data.CommandType.Text);
            }
            catch (Exception ex )
            {
                throw ex; 
            }
        }
    }
}
