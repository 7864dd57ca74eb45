/*
 * Reads and writes rows of the UC_SB_SDSNBA108030 table as UC_SB_SDSNBA108030Entity objects. Each
 * method builds SQL text at run time and sends it, with a list of OleDbParameter values, to
 * ExecuteQuery or ExecuteCompilation inherited from SDSNBBaseDAL. Every read also passes the
 * shared entityMap, which the constructor fills once and nothing changes afterwards. Insert and
 * screen include a column only when its entity value is set, while update writes every non-key
 * column and turns unset values into database nulls. Single rows are addressed by exact ZJ, and
 * CZWDBH selects a group of rows for bulk delete.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// UC_SB_SDSNBA108030数据处理层
    /// </summary>
    public class UC_SB_SDSNBA108030DAL : SDSNBBaseDAL
    {
        //表名与实体类名属性映射
        private Dictionary<string,string> entityMap=new Dictionary<string, string>();
        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_SDSNBA108030DAL()
        {
            // Each key equals its value, so names pass through the map unchanged. The map holds 28
            // entries, one per column that the statements below name, including ZJ and CZWDXH.
            // Dictionary.Add throws ArgumentException on a repeated key, so a duplicated line here
            // would make every construction of this class fail before any query runs. The map is
            // handed to ExecuteQuery on every read in this class, and the write methods never use
            // it.
            entityMap.Add("BBXMBM","BBXMBM");
        	entityMap.Add("BBXMMC","BBXMMC");
        	entityMap.Add("BNSJDMYQNDWDMDYQJWYJSDSEQERN","BNSJDMYQNDWDMDYQJWYJSDSEQERN");
        	entityMap.Add("BNSJDMYQNDWDMDYQJWYJSDSEQSANN","BNSJDMYQNDWDMDYQJWYJSDSEQSANN");
        	entityMap.Add("BNSJDMYQNDWDMDYQJWYJSDSEQSIN","BNSJDMYQNDWDMDYQJWYJSDSEQSIN");
        	entityMap.Add("BNSJDMYQNDWDMDYQJWYJSDSEQWUN","BNSJDMYQNDWDMDYQJWYJSDSEQWUN");
        	entityMap.Add("BNSJDMYQNDWDMDYQJWYJSDSEQYIN","BNSJDMYQNDWDMDYQJWYJSDSEQYIN");
        	entityMap.Add("BNSJDMYQNDWDMDYQJWYJSDSEXJ","BNSJDMYQNDWDMDYQJWYJSDSEXJ");
        	entityMap.Add("CZWDBH","CZWDBH");
        	entityMap.Add("CZWDXH","CZWDXH");
        	entityMap.Add("GJDQ","GJDQ");
        	entityMap.Add("GXR","GXR");
        	entityMap.Add("GXSJ","GXSJ");
        	entityMap.Add("HC","HC");
        	entityMap.Add("JZYHNDDMDJWSDYJSDSEBN","JZYHNDDMDJWSDYJSDSEBN");
        	entityMap.Add("JZYHNDDMDJWSDYJSDSEQERN","JZYHNDDMDJWSDYJSDSEQERN");
        	entityMap.Add("JZYHNDDMDJWSDYJSDSEQSANN","JZYHNDDMDJWSDYJSDSEQSANN");
        	entityMap.Add("JZYHNDDMDJWSDYJSDSEQSIN","JZYHNDDMDJWSDYJSDSEQSIN");
        	entityMap.Add("JZYHNDDMDJWSDYJSDSEQYIN","JZYHNDDMDJWSDYJSDSEQYIN");
        	entityMap.Add("JZYHNDDMDJWSDYJSDSEXJ","JZYHNDDMDJWSDYJSDSEXJ");
        	entityMap.Add("QWNJWSDYJSDSWDMSEQERN","QWNJWSDYJSDSWDMSEQERN");
        	entityMap.Add("QWNJWSDYJSDSWDMSEQSANN","QWNJWSDYJSDSWDMSEQSANN");
        	entityMap.Add("QWNJWSDYJSDSWDMSEQSIN","QWNJWSDYJSDSWDMSEQSIN");
        	entityMap.Add("QWNJWSDYJSDSWDMSEQWUN","QWNJWSDYJSDSWDMSEQWUN");
        	entityMap.Add("QWNJWSDYJSDSWDMSEQYIN","QWNJWSDYJSDSWDMSEQYIN");
        	entityMap.Add("QWNJWSDYJSDSWDMSEXJ","QWNJWSDYJSDSWDMSEXJ");
        	entityMap.Add("XM","XM");
        	entityMap.Add("ZJ","ZJ");
        }

        /// <summary>
        /// 根据主键GUID查询一行数据
        /// </summary>
        /// <param name="queryGUID">主键GUID</param>
        /// <returns>UC_SB_SDSNBA108030Entity对象</returns>
        public UC_SB_SDSNBA108030Entity QueryUC_SB_SDSNBA108030ByGUID(string queryGUID)
        {
            // Any exception thrown inside this block reaches the catch below, which sends it
            // straight back to the caller. Nothing here logs it, retries or returns a fallback
            // value.
            try
            {
                // The key value is bound as a parameter and never spliced into the text, so the
                // statement text is the same whatever queryGUID contains. The match on ZJ is
                // exact, unlike the substring match that ScreenUC_SB_SDSNBA108030 applies to the
                // same column.
                String cmdText = "select * from [UC_SB_SDSNBA108030] where [ZJ] = @QueryGUID";
                List<OleDbParameter> dbParams = new List<OleDbParameter>();
                // The parameter name matches the placeholder in the text. With a single parameter,
                // position and name agree, so binding works whether the executor matches
                // parameters by name or by order.
                dbParams.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // Count is read on the result without a null check, so this path expects
                // ExecuteQuery to hand back a list, possibly empty, rather than null.
                List<UC_SB_SDSNBA108030Entity> listEntity = ExecuteQuery<UC_SB_SDSNBA108030Entity>(cmdText, dbParams, CommandType.Text, entityMap);
                // If several rows share one ZJ value, only the first returned is used and the
                // others are ignored. The statement has no ORDER BY, so which row comes first is
                // up to the database.
                if (listEntity.Count > 0)
                {
                    return listEntity[0];
                }
                else
                {
                    // A missing key yields null rather than an exception, so callers must test the
                    // result before reading any property.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The same exception object is rethrown unchanged, so callers see the original
                // type and message from ExecuteQuery or from the parameter setup.
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有数据
        /// </summary>
        /// <returns>UC_SB_SDSNBA108030Entity实体对象列表</returns>
        public List<UC_SB_SDSNBA108030Entity> QueryUC_SB_SDSNBA108030All()
        {
            // This read takes no parameters, so only an error from ExecuteQuery itself can reach
            // the catch below.
            try
            {
                // There is no WHERE and no ORDER BY, so every row is loaded into one list in
                // whatever order the database yields. Passing ScreenUC_SB_SDSNBA108030 an entity
                // whose fields are all null or empty gives the same rows sorted by CZWDXH.
                String cmdText = "select * from [UC_SB_SDSNBA108030]";
                // This overload of ExecuteQuery takes no parameter list, since the statement has
                // no placeholders.
                List<UC_SB_SDSNBA108030Entity> listEntity = ExecuteQuery<UC_SB_SDSNBA108030Entity>(cmdText, CommandType.Text, entityMap);
                if (listEntity.Count > 0)
                {
                	// The list from ExecuteQuery is returned as is, without copying or sorting.
                	return listEntity;
                }
                else
                {
                	// An empty table yields null, not an empty list, so callers must check for
                	// null before iterating or reading Count.
                	return null;
                }
            }
            catch(Exception ex)
            {
            	// Errors from the query go back to the caller unchanged, the same as in the other
            	// methods of this class.
            	throw ex;
            }
        }

        /// <summary>
        /// 根据实体多条件查询数据
        /// </summary>
        /// <param name="entity">entity实体类</param>
        /// <returns>UC_SB_SDSNBA108030Entity实体对象列表</returns>
        public List<UC_SB_SDSNBA108030Entity> ScreenUC_SB_SDSNBA108030(UC_SB_SDSNBA108030Entity entity)
        {
            // A null entity makes the first property read below throw NullReferenceException. That
            // exception is caught and rethrown by the handler at the end of this method.
            try
            {
                // Parameters are collected in the same order as their placeholders are appended to
                // the text. This matters if the executor binds by position, as OleDb does for text
                // commands.
                List<OleDbParameter> dbParams = new List<OleDbParameter>();
                // The condition 1=1 is always true, so each optional filter can be appended as "
                // and ..." without tracking whether it is the first condition. With no filter set,
                // the statement simply returns every row.
                String cmdText = "select * from [UC_SB_SDSNBA108030] where 1=1";
                
                // A null or empty string property means no filter on this column. As a result,
                // this method cannot ask for rows whose stored value is empty or null.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The value is wrapped in % wildcards inside the SQL, so the test is a
                    // substring match. For example, BBXMBM "01" selects stored values "01", "A010"
                    // and "2019" alike.
                    cmdText = cmdText + " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    // The parameter is added right after its placeholder is appended, so the order
                    // of the text and the order of the list move together. Reordering only one of
                    // the two blocks would shift values onto the wrong placeholders when binding
                    // is positional.
                    dbParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    cmdText = cmdText + " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    dbParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                // The filter blocks below repeat the same pattern for each string column: skip
                // when null or empty, otherwise add a wildcard LIKE condition and its parameter.
                if (!string.IsNullOrEmpty(entity.BNSJDMYQNDWDMDYQJWYJSDSEQERN))
                {
                    cmdText = cmdText + " and [BNSJDMYQNDWDMDYQJWYJSDSEQERN] like '%'+@BNSJDMYQNDWDMDYQJWYJSDSEQERN+'%'";
                    dbParams.Add(new OleDbParameter("@BNSJDMYQNDWDMDYQJWYJSDSEQERN", entity.BNSJDMYQNDWDMDYQJWYJSDSEQERN));
                }
                if (!string.IsNullOrEmpty(entity.BNSJDMYQNDWDMDYQJWYJSDSEQSANN))
                {
                    cmdText = cmdText + " and [BNSJDMYQNDWDMDYQJWYJSDSEQSANN] like '%'+@BNSJDMYQNDWDMDYQJWYJSDSEQSANN+'%'";
                    dbParams.Add(new OleDbParameter("@BNSJDMYQNDWDMDYQJWYJSDSEQSANN", entity.BNSJDMYQNDWDMDYQJWYJSDSEQSANN));
                }
                if (!string.IsNullOrEmpty(entity.BNSJDMYQNDWDMDYQJWYJSDSEQSIN))
                {
                    cmdText = cmdText + " and [BNSJDMYQNDWDMDYQJWYJSDSEQSIN] like '%'+@BNSJDMYQNDWDMDYQJWYJSDSEQSIN+'%'";
                    dbParams.Add(new OleDbParameter("@BNSJDMYQNDWDMDYQJWYJSDSEQSIN", entity.BNSJDMYQNDWDMDYQJWYJSDSEQSIN));
                }
                if (!string.IsNullOrEmpty(entity.BNSJDMYQNDWDMDYQJWYJSDSEQWUN))
                {
                    cmdText = cmdText + " and [BNSJDMYQNDWDMDYQJWYJSDSEQWUN] like '%'+@BNSJDMYQNDWDMDYQJWYJSDSEQWUN+'%'";
                    dbParams.Add(new OleDbParameter("@BNSJDMYQNDWDMDYQJWYJSDSEQWUN", entity.BNSJDMYQNDWDMDYQJWYJSDSEQWUN));
                }
                if (!string.IsNullOrEmpty(entity.BNSJDMYQNDWDMDYQJWYJSDSEQYIN))
                {
                    cmdText = cmdText + " and [BNSJDMYQNDWDMDYQJWYJSDSEQYIN] like '%'+@BNSJDMYQNDWDMDYQJWYJSDSEQYIN+'%'";
                    dbParams.Add(new OleDbParameter("@BNSJDMYQNDWDMDYQJWYJSDSEQYIN", entity.BNSJDMYQNDWDMDYQJWYJSDSEQYIN));
                }
                if (!string.IsNullOrEmpty(entity.BNSJDMYQNDWDMDYQJWYJSDSEXJ))
                {
                    cmdText = cmdText + " and [BNSJDMYQNDWDMDYQJWYJSDSEXJ] like '%'+@BNSJDMYQNDWDMDYQJWYJSDSEXJ+'%'";
                    dbParams.Add(new OleDbParameter("@BNSJDMYQNDWDMDYQJWYJSDSEXJ", entity.BNSJDMYQNDWDMDYQJWYJSDSEXJ));
                }
                // CZWDBH is matched by substring here, while DeleteUC_SB_SDSNBA108030ByCZWDBH uses
                // exact equality on the same column. A screen for "12" can therefore list rows
                // that a delete by "12" would leave in place.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    cmdText = cmdText + " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    dbParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is nullable and compared with = rather than LIKE, so it filters on one
                // exact value. A value of 0 still counts as a filter, because only a missing
                // value, where HasValue is false, skips it.
                if (entity.CZWDXH.HasValue)
                {
                    cmdText = cmdText + " and [CZWDXH] = @CZWDXH";
                    // entity.CZWDXH is known to hold a value here, and boxing a nullable with a
                    // value boxes the underlying value. The parameter therefore carries that value
                    // itself, not a wrapper.
                    dbParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    cmdText = cmdText + " and [GJDQ] like '%'+@GJDQ+'%'";
                    dbParams.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    cmdText = cmdText + " and [GXR] like '%'+@GXR+'%'";
                    dbParams.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                // GXSJ is a string property and takes the same substring test, so a fragment of
                // the stored text matches every row that contains it.
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    cmdText = cmdText + " and [GXSJ] like '%'+@GXSJ+'%'";
                    dbParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    cmdText = cmdText + " and [HC] like '%'+@HC+'%'";
                    dbParams.Add(new OleDbParameter("@HC", entity.HC));
                }
                // The JZYHNDDMDJWSDYJSDSE columns are filtered in the same order in which they
                // appear in the insert and update statements, so all three statements list the
                // columns in one order.
                if (!string.IsNullOrEmpty(entity.JZYHNDDMDJWSDYJSDSEBN))
                {
                    cmdText = cmdText + " and [JZYHNDDMDJWSDYJSDSEBN] like '%'+@JZYHNDDMDJWSDYJSDSEBN+'%'";
                    dbParams.Add(new OleDbParameter("@JZYHNDDMDJWSDYJSDSEBN", entity.JZYHNDDMDJWSDYJSDSEBN));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDDMDJWSDYJSDSEQERN))
                {
                    cmdText = cmdText + " and [JZYHNDDMDJWSDYJSDSEQERN] like '%'+@JZYHNDDMDJWSDYJSDSEQERN+'%'";
                    dbParams.Add(new OleDbParameter("@JZYHNDDMDJWSDYJSDSEQERN", entity.JZYHNDDMDJWSDYJSDSEQERN));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDDMDJWSDYJSDSEQSANN))
                {
                    cmdText = cmdText + " and [JZYHNDDMDJWSDYJSDSEQSANN] like '%'+@JZYHNDDMDJWSDYJSDSEQSANN+'%'";
                    dbParams.Add(new OleDbParameter("@JZYHNDDMDJWSDYJSDSEQSANN", entity.JZYHNDDMDJWSDYJSDSEQSANN));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDDMDJWSDYJSDSEQSIN))
                {
                    cmdText = cmdText + " and [JZYHNDDMDJWSDYJSDSEQSIN] like '%'+@JZYHNDDMDJWSDYJSDSEQSIN+'%'";
                    dbParams.Add(new OleDbParameter("@JZYHNDDMDJWSDYJSDSEQSIN", entity.JZYHNDDMDJWSDYJSDSEQSIN));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDDMDJWSDYJSDSEQYIN))
                {
                    cmdText = cmdText + " and [JZYHNDDMDJWSDYJSDSEQYIN] like '%'+@JZYHNDDMDJWSDYJSDSEQYIN+'%'";
                    dbParams.Add(new OleDbParameter("@JZYHNDDMDJWSDYJSDSEQYIN", entity.JZYHNDDMDJWSDYJSDSEQYIN));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDDMDJWSDYJSDSEXJ))
                {
                    cmdText = cmdText + " and [JZYHNDDMDJWSDYJSDSEXJ] like '%'+@JZYHNDDMDJWSDYJSDSEXJ+'%'";
                    dbParams.Add(new OleDbParameter("@JZYHNDDMDJWSDYJSDSEXJ", entity.JZYHNDDMDJWSDYJSDSEXJ));
                }
                // The QWNJWSDYJSDSWDMSE columns follow the same skip-or-LIKE rule as the columns
                // above. Several of them set at once narrow the result, since all conditions are
                // joined with AND.
                if (!string.IsNullOrEmpty(entity.QWNJWSDYJSDSWDMSEQERN))
                {
                    cmdText = cmdText + " and [QWNJWSDYJSDSWDMSEQERN] like '%'+@QWNJWSDYJSDSWDMSEQERN+'%'";
                    dbParams.Add(new OleDbParameter("@QWNJWSDYJSDSWDMSEQERN", entity.QWNJWSDYJSDSWDMSEQERN));
                }
                if (!string.IsNullOrEmpty(entity.QWNJWSDYJSDSWDMSEQSANN))
                {
                    cmdText = cmdText + " and [QWNJWSDYJSDSWDMSEQSANN] like '%'+@QWNJWSDYJSDSWDMSEQSANN+'%'";
                    dbParams.Add(new OleDbParameter("@QWNJWSDYJSDSWDMSEQSANN", entity.QWNJWSDYJSDSWDMSEQSANN));
                }
                if (!string.IsNullOrEmpty(entity.QWNJWSDYJSDSWDMSEQSIN))
                {
                    cmdText = cmdText + " and [QWNJWSDYJSDSWDMSEQSIN] like '%'+@QWNJWSDYJSDSWDMSEQSIN+'%'";
                    dbParams.Add(new OleDbParameter("@QWNJWSDYJSDSWDMSEQSIN", entity.QWNJWSDYJSDSWDMSEQSIN));
                }
                if (!string.IsNullOrEmpty(entity.QWNJWSDYJSDSWDMSEQWUN))
                {
                    cmdText = cmdText + " and [QWNJWSDYJSDSWDMSEQWUN] like '%'+@QWNJWSDYJSDSWDMSEQWUN+'%'";
                    dbParams.Add(new OleDbParameter("@QWNJWSDYJSDSWDMSEQWUN", entity.QWNJWSDYJSDSWDMSEQWUN));
                }
                if (!string.IsNullOrEmpty(entity.QWNJWSDYJSDSWDMSEQYIN))
                {
                    cmdText = cmdText + " and [QWNJWSDYJSDSWDMSEQYIN] like '%'+@QWNJWSDYJSDSWDMSEQYIN+'%'";
                    dbParams.Add(new OleDbParameter("@QWNJWSDYJSDSWDMSEQYIN", entity.QWNJWSDYJSDSWDMSEQYIN));
                }
                if (!string.IsNullOrEmpty(entity.QWNJWSDYJSDSWDMSEXJ))
                {
                    cmdText = cmdText + " and [QWNJWSDYJSDSWDMSEXJ] like '%'+@QWNJWSDYJSDSWDMSEXJ+'%'";
                    dbParams.Add(new OleDbParameter("@QWNJWSDYJSDSWDMSEXJ", entity.QWNJWSDYJSDSWDMSEXJ));
                }
                // XM is matched by substring like the other text columns. Setting it alone with an
                // empty entity otherwise returns every row whose XM contains the given text.
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    cmdText = cmdText + " and [XM] like '%'+@XM+'%'";
                    dbParams.Add(new OleDbParameter("@XM", entity.XM));
                }
                // ZJ is matched by substring here, unlike the exact match in
                // QueryUC_SB_SDSNBA108030ByGUID. A partial key can therefore return several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdText = cmdText + " and [ZJ] like '%'+@ZJ+'%'";
                    dbParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // The ordering is applied whatever filters were chosen. For example, with only
                // CZWDXH = 2 and XM = "a" set, the text becomes "select * from
                // [UC_SB_SDSNBA108030] where 1=1 and [CZWDXH] = @CZWDXH and [XM] like '%'+@XM+'%'
                // order by [CZWDXH]". dbParams then holds @CZWDXH followed by @XM.
                cmdText = cmdText + " order by [CZWDXH]" ;
                // The filter parameters go in the same call as entityMap, so results come back as
                // entities in the same form as the other reads.
                List<UC_SB_SDSNBA108030Entity> listEntity = ExecuteQuery<UC_SB_SDSNBA108030Entity>(cmdText, dbParams, CommandType.Text, entityMap);
                // Rows arrive already sorted by CZWDXH. Rows with equal CZWDXH have no further
                // ordering.
                if (listEntity.Count > 0)
                {
                	return listEntity;
                }
                else
                {
                	// No matching row yields null, not an empty list, the same contract as
                	// QueryUC_SB_SDSNBA108030All.
                	return null;
                }
            }
            catch (Exception ex)
            {
                // Errors from building the filter or running the query go back to the caller
                // unchanged.
                throw ex;
            }
        }

        /// <summary>
        /// 增加一行数据
        /// </summary>
        /// <param name="entity">UC_SB_SDSNBA108030Entity实体类</param>
        /// <returns>是否增加成功</returns>
        public int InsertUC_SB_SDSNBA108030(UC_SB_SDSNBA108030Entity entity)
        {
            // A null entity throws on the first property read below, and the catch rethrows that
            // exception.
            try
            {
                // The column list and the values list are built in two passes with identical
                // conditions in identical order. The nth column therefore pairs with the nth
                // placeholder and the nth parameter. Changing a condition in one pass but not the
                // other would misalign the statement.
                string cmdText = "insert into [UC_SB_SDSNBA108030](";

                // Null or empty fields are left out of the statement entirely, so those columns
                // receive whatever the table supplies for omitted columns rather than an explicit
                // value.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    cmdText = cmdText + "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    cmdText = cmdText + "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BNSJDMYQNDWDMDYQJWYJSDSEQERN))
                {
                    cmdText = cmdText + "[BNSJDMYQNDWDMDYQJWYJSDSEQERN],";
                }
                if (!string.IsNullOrEmpty(entity.BNSJDMYQNDWDMDYQJWYJSDSEQSANN))
                {
                    cmdText = cmdText + "[BNSJDMYQNDWDMDYQJWYJSDSEQSANN],";
                }
                if (!string.IsNullOrEmpty(entity.BNSJDMYQNDWDMDYQJWYJSDSEQSIN))
                {
                    cmdText = cmdText + "[BNSJDMYQNDWDMDYQJWYJSDSEQSIN],";
                }
                if (!string.IsNullOrEmpty(entity.BNSJDMYQNDWDMDYQJWYJSDSEQWUN))
                {
                    cmdText = cmdText + "[BNSJDMYQNDWDMDYQJWYJSDSEQWUN],";
                }
                if (!string.IsNullOrEmpty(entity.BNSJDMYQNDWDMDYQJWYJSDSEQYIN))
                {
                    cmdText = cmdText + "[BNSJDMYQNDWDMDYQJWYJSDSEQYIN],";
                }
                if (!string.IsNullOrEmpty(entity.BNSJDMYQNDWDMDYQJWYJSDSEXJ))
                {
                    cmdText = cmdText + "[BNSJDMYQNDWDMDYQJWYJSDSEXJ],";
                }
                // CZWDBH is written only when set. This method does not check that it refers to
                // anything.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    cmdText = cmdText + "[CZWDBH],";
                }
                // CZWDXH is included whenever it has a value, including 0. Only a missing value
                // leaves it out.
                if (entity.CZWDXH.HasValue)
                {
                    cmdText = cmdText + "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    cmdText = cmdText + "[GJDQ],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    cmdText = cmdText + "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    cmdText = cmdText + "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    cmdText = cmdText + "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDDMDJWSDYJSDSEBN))
                {
                    cmdText = cmdText + "[JZYHNDDMDJWSDYJSDSEBN],";
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDDMDJWSDYJSDSEQERN))
                {
                    cmdText = cmdText + "[JZYHNDDMDJWSDYJSDSEQERN],";
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDDMDJWSDYJSDSEQSANN))
                {
                    cmdText = cmdText + "[JZYHNDDMDJWSDYJSDSEQSANN],";
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDDMDJWSDYJSDSEQSIN))
                {
                    cmdText = cmdText + "[JZYHNDDMDJWSDYJSDSEQSIN],";
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDDMDJWSDYJSDSEQYIN))
                {
                    cmdText = cmdText + "[JZYHNDDMDJWSDYJSDSEQYIN],";
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDDMDJWSDYJSDSEXJ))
                {
                    cmdText = cmdText + "[JZYHNDDMDJWSDYJSDSEXJ],";
                }
                if (!string.IsNullOrEmpty(entity.QWNJWSDYJSDSWDMSEQERN))
                {
                    cmdText = cmdText + "[QWNJWSDYJSDSWDMSEQERN],";
                }
                if (!string.IsNullOrEmpty(entity.QWNJWSDYJSDSWDMSEQSANN))
                {
                    cmdText = cmdText + "[QWNJWSDYJSDSWDMSEQSANN],";
                }
                if (!string.IsNullOrEmpty(entity.QWNJWSDYJSDSWDMSEQSIN))
                {
                    cmdText = cmdText + "[QWNJWSDYJSDSWDMSEQSIN],";
                }
                if (!string.IsNullOrEmpty(entity.QWNJWSDYJSDSWDMSEQWUN))
                {
                    cmdText = cmdText + "[QWNJWSDYJSDSWDMSEQWUN],";
                }
                if (!string.IsNullOrEmpty(entity.QWNJWSDYJSDSWDMSEQYIN))
                {
                    cmdText = cmdText + "[QWNJWSDYJSDSWDMSEQYIN],";
                }
                if (!string.IsNullOrEmpty(entity.QWNJWSDYJSDSWDMSEXJ))
                {
                    cmdText = cmdText + "[QWNJWSDYJSDSWDMSEXJ],";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    cmdText = cmdText + "[XM],";
                }
                // ZJ is written only if the caller set it, and nothing in this method generates a
                // key. A caller that relies on ZJ for later lookups must fill it before inserting.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdText = cmdText + "[ZJ],";
                }

                // Every included column ends with a comma, so dropping the last character removes
                // the trailing one. For example, with only CZWDXH and ZJ set, the text "insert
                // into [UC_SB_SDSNBA108030]([CZWDXH],[ZJ]," becomes "...([CZWDXH],[ZJ]" before the
                // values clause is added.
                cmdText = cmdText.Substring(0, cmdText.Length - 1);
                cmdText = cmdText + ") values (";
                // Parameters are collected only in the second pass, beside their placeholders, so
                // the list order follows the placeholder order.
                List<OleDbParameter> dbParams = new List<OleDbParameter>();

                // These conditions must stay identical to the column pass above. Each one adds a
                // placeholder and its parameter together.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    cmdText = cmdText + "@BBXMBM,";
                    dbParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    cmdText = cmdText + "@BBXMMC,";
                    dbParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BNSJDMYQNDWDMDYQJWYJSDSEQERN))
                {
                    cmdText = cmdText + "@BNSJDMYQNDWDMDYQJWYJSDSEQERN,";
                    dbParams.Add(new OleDbParameter("@BNSJDMYQNDWDMDYQJWYJSDSEQERN", entity.BNSJDMYQNDWDMDYQJWYJSDSEQERN));
                }
                if (!string.IsNullOrEmpty(entity.BNSJDMYQNDWDMDYQJWYJSDSEQSANN))
                {
                    cmdText = cmdText + "@BNSJDMYQNDWDMDYQJWYJSDSEQSANN,";
                    dbParams.Add(new OleDbParameter("@BNSJDMYQNDWDMDYQJWYJSDSEQSANN", entity.BNSJDMYQNDWDMDYQJWYJSDSEQSANN));
                }
                if (!string.IsNullOrEmpty(entity.BNSJDMYQNDWDMDYQJWYJSDSEQSIN))
                {
                    cmdText = cmdText + "@BNSJDMYQNDWDMDYQJWYJSDSEQSIN,";
                    dbParams.Add(new OleDbParameter("@BNSJDMYQNDWDMDYQJWYJSDSEQSIN", entity.BNSJDMYQNDWDMDYQJWYJSDSEQSIN));
                }
                if (!string.IsNullOrEmpty(entity.BNSJDMYQNDWDMDYQJWYJSDSEQWUN))
                {
                    cmdText = cmdText + "@BNSJDMYQNDWDMDYQJWYJSDSEQWUN,";
                    dbParams.Add(new OleDbParameter("@BNSJDMYQNDWDMDYQJWYJSDSEQWUN", entity.BNSJDMYQNDWDMDYQJWYJSDSEQWUN));
                }
                if (!string.IsNullOrEmpty(entity.BNSJDMYQNDWDMDYQJWYJSDSEQYIN))
                {
                    cmdText = cmdText + "@BNSJDMYQNDWDMDYQJWYJSDSEQYIN,";
                    dbParams.Add(new OleDbParameter("@BNSJDMYQNDWDMDYQJWYJSDSEQYIN", entity.BNSJDMYQNDWDMDYQJWYJSDSEQYIN));
                }
                if (!string.IsNullOrEmpty(entity.BNSJDMYQNDWDMDYQJWYJSDSEXJ))
                {
                    cmdText = cmdText + "@BNSJDMYQNDWDMDYQJWYJSDSEXJ,";
                    dbParams.Add(new OleDbParameter("@BNSJDMYQNDWDMDYQJWYJSDSEXJ", entity.BNSJDMYQNDWDMDYQJWYJSDSEXJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    cmdText = cmdText + "@CZWDBH,";
                    dbParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // The same HasValue test as in the column pass, so a present CZWDXH adds exactly
                // one column and one placeholder.
                if (entity.CZWDXH.HasValue)
                {
                    cmdText = cmdText + "@CZWDXH,";
                    dbParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    cmdText = cmdText + "@GJDQ,";
                    dbParams.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    cmdText = cmdText + "@GXR,";
                    dbParams.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    cmdText = cmdText + "@GXSJ,";
                    dbParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    cmdText = cmdText + "@HC,";
                    dbParams.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDDMDJWSDYJSDSEBN))
                {
                    cmdText = cmdText + "@JZYHNDDMDJWSDYJSDSEBN,";
                    dbParams.Add(new OleDbParameter("@JZYHNDDMDJWSDYJSDSEBN", entity.JZYHNDDMDJWSDYJSDSEBN));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDDMDJWSDYJSDSEQERN))
                {
                    cmdText = cmdText + "@JZYHNDDMDJWSDYJSDSEQERN,";
                    dbParams.Add(new OleDbParameter("@JZYHNDDMDJWSDYJSDSEQERN", entity.JZYHNDDMDJWSDYJSDSEQERN));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDDMDJWSDYJSDSEQSANN))
                {
                    cmdText = cmdText + "@JZYHNDDMDJWSDYJSDSEQSANN,";
                    dbParams.Add(new OleDbParameter("@JZYHNDDMDJWSDYJSDSEQSANN", entity.JZYHNDDMDJWSDYJSDSEQSANN));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDDMDJWSDYJSDSEQSIN))
                {
                    cmdText = cmdText + "@JZYHNDDMDJWSDYJSDSEQSIN,";
                    dbParams.Add(new OleDbParameter("@JZYHNDDMDJWSDYJSDSEQSIN", entity.JZYHNDDMDJWSDYJSDSEQSIN));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDDMDJWSDYJSDSEQYIN))
                {
                    cmdText = cmdText + "@JZYHNDDMDJWSDYJSDSEQYIN,";
                    dbParams.Add(new OleDbParameter("@JZYHNDDMDJWSDYJSDSEQYIN", entity.JZYHNDDMDJWSDYJSDSEQYIN));
                }
                if (!string.IsNullOrEmpty(entity.JZYHNDDMDJWSDYJSDSEXJ))
                {
                    cmdText = cmdText + "@JZYHNDDMDJWSDYJSDSEXJ,";
                    dbParams.Add(new OleDbParameter("@JZYHNDDMDJWSDYJSDSEXJ", entity.JZYHNDDMDJWSDYJSDSEXJ));
                }
                if (!string.IsNullOrEmpty(entity.QWNJWSDYJSDSWDMSEQERN))
                {
                    cmdText = cmdText + "@QWNJWSDYJSDSWDMSEQERN,";
                    dbParams.Add(new OleDbParameter("@QWNJWSDYJSDSWDMSEQERN", entity.QWNJWSDYJSDSWDMSEQERN));
                }
                if (!string.IsNullOrEmpty(entity.QWNJWSDYJSDSWDMSEQSANN))
                {
                    cmdText = cmdText + "@QWNJWSDYJSDSWDMSEQSANN,";
                    dbParams.Add(new OleDbParameter("@QWNJWSDYJSDSWDMSEQSANN", entity.QWNJWSDYJSDSWDMSEQSANN));
                }
                if (!string.IsNullOrEmpty(entity.QWNJWSDYJSDSWDMSEQSIN))
                {
                    cmdText = cmdText + "@QWNJWSDYJSDSWDMSEQSIN,";
                    dbParams.Add(new OleDbParameter("@QWNJWSDYJSDSWDMSEQSIN", entity.QWNJWSDYJSDSWDMSEQSIN));
                }
                if (!string.IsNullOrEmpty(entity.QWNJWSDYJSDSWDMSEQWUN))
                {
                    cmdText = cmdText + "@QWNJWSDYJSDSWDMSEQWUN,";
                    dbParams.Add(new OleDbParameter("@QWNJWSDYJSDSWDMSEQWUN", entity.QWNJWSDYJSDSWDMSEQWUN));
                }
                if (!string.IsNullOrEmpty(entity.QWNJWSDYJSDSWDMSEQYIN))
                {
                    cmdText = cmdText + "@QWNJWSDYJSDSWDMSEQYIN,";
                    dbParams.Add(new OleDbParameter("@QWNJWSDYJSDSWDMSEQYIN", entity.QWNJWSDYJSDSWDMSEQYIN));
                }
                if (!string.IsNullOrEmpty(entity.QWNJWSDYJSDSWDMSEXJ))
                {
                    cmdText = cmdText + "@QWNJWSDYJSDSWDMSEXJ,";
                    dbParams.Add(new OleDbParameter("@QWNJWSDYJSDSWDMSEXJ", entity.QWNJWSDYJSDSWDMSEXJ));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    cmdText = cmdText + "@XM,";
                    dbParams.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdText = cmdText + "@ZJ,";
                    dbParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Continuing the example, "@CZWDXH,@ZJ," is trimmed and closed. The result is
                // "insert into [UC_SB_SDSNBA108030]([CZWDXH],[ZJ]) values (@CZWDXH,@ZJ)", with
                // dbParams holding @CZWDXH then @ZJ.
                cmdText = cmdText.Substring(0, cmdText.Length - 1);
                cmdText = cmdText + ")";
                // The integer from ExecuteCompilation is returned unchanged, and the caller
                // interprets it.
                return ExecuteCompilation(cmdText, dbParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Errors, including a failing insert reported by ExecuteCompilation, go back to
                // the caller unchanged.
                throw ex;
            }
        }

		/// <summary>
        /// 更新一行数据
        /// </summary>
        /// <param name="entity">UC_SB_SDSNBA108030Entity实体类</param>
        /// <returns>是否更新成功</returns>
        public int UpdateUC_SB_SDSNBA108030(UC_SB_SDSNBA108030Entity entity)
        {
            // A null entity throws on the first property read, and the catch rethrows that
            // exception.
            try
            {
                // Unlike insert and screen, every non-key column appears in the SET list whether
                // or not the entity holds a value, so this overwrites the whole row. Any field
                // left null or empty clears that column to NULL. To change one field, load the row
                // first, for instance with QueryUC_SB_SDSNBA108030ByGUID, then edit the entity and
                // pass it back.
                String cmdText = "update [UC_SB_SDSNBA108030] set ";
                List<OleDbParameter> dbParams = new List<OleDbParameter>();
                
                // The two branches append the same text and differ only in the bound value. The
                // real value goes in when one is present, and DBNull.Value otherwise.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    cmdText = cmdText + "[BBXMBM] = @BBXMBM,";
                    dbParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // An empty string is stored as NULL, not as an empty string. A value of ""
                    // therefore comes back from the database as null after an update.
                    cmdText = cmdText + "[BBXMBM] = @BBXMBM,";
                    dbParams.Add(new OleDbParameter("@BBXMBM", System.DBNull.Value));
                }
                    
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    cmdText = cmdText + "[BBXMMC] = @BBXMMC,";
                    dbParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    cmdText = cmdText + "[BBXMMC] = @BBXMMC,";
                    dbParams.Add(new OleDbParameter("@BBXMMC", System.DBNull.Value));
                }
                    
                if (!string.IsNullOrEmpty(entity.BNSJDMYQNDWDMDYQJWYJSDSEQERN))
                {
                    cmdText = cmdText + "[BNSJDMYQNDWDMDYQJWYJSDSEQERN] = @BNSJDMYQNDWDMDYQJWYJSDSEQERN,";
                    dbParams.Add(new OleDbParameter("@BNSJDMYQNDWDMDYQJWYJSDSEQERN", entity.BNSJDMYQNDWDMDYQJWYJSDSEQERN));
                }
                else
                {
                    cmdText = cmdText + "[BNSJDMYQNDWDMDYQJWYJSDSEQERN] = @BNSJDMYQNDWDMDYQJWYJSDSEQERN,";
                    dbParams.Add(new OleDbParameter("@BNSJDMYQNDWDMDYQJWYJSDSEQERN", System.DBNull.Value));
                }
                    
                if (!string.IsNullOrEmpty(entity.BNSJDMYQNDWDMDYQJWYJSDSEQSANN))
                {
                    cmdText = cmdText + "[BNSJDMYQNDWDMDYQJWYJSDSEQSANN] = @BNSJDMYQNDWDMDYQJWYJSDSEQSANN,";
                    dbParams.Add(new OleDbParameter("@BNSJDMYQNDWDMDYQJWYJSDSEQSANN", entity.BNSJDMYQNDWDMDYQJWYJSDSEQSANN));
                }
                else
                {
                    cmdText = cmdText + "[BNSJDMYQNDWDMDYQJWYJSDSEQSANN] = @BNSJDMYQNDWDMDYQJWYJSDSEQSANN,";
                    dbParams.Add(new OleDbParameter("@BNSJDMYQNDWDMDYQJWYJSDSEQSANN", System.DBNull.Value));
                }
                    
                if (!string.IsNullOrEmpty(entity.BNSJDMYQNDWDMDYQJWYJSDSEQSIN))
                {
                    cmdText = cmdText + "[BNSJDMYQNDWDMDYQJWYJSDSEQSIN] = @BNSJDMYQNDWDMDYQJWYJSDSEQSIN,";
                    dbParams.Add(new OleDbParameter("@BNSJDMYQNDWDMDYQJWYJSDSEQSIN", entity.BNSJDMYQNDWDMDYQJWYJSDSEQSIN));
                }
                else
                {
                    cmdText = cmdText + "[BNSJDMYQNDWDMDYQJWYJSDSEQSIN] = @BNSJDMYQNDWDMDYQJWYJSDSEQSIN,";
                    dbParams.Add(new OleDbParameter("@BNSJDMYQNDWDMDYQJWYJSDSEQSIN", System.DBNull.Value));
                }
                    
                if (!string.IsNullOrEmpty(entity.BNSJDMYQNDWDMDYQJWYJSDSEQWUN))
                {
                    cmdText = cmdText + "[BNSJDMYQNDWDMDYQJWYJSDSEQWUN] = @BNSJDMYQNDWDMDYQJWYJSDSEQWUN,";
                    dbParams.Add(new OleDbParameter("@BNSJDMYQNDWDMDYQJWYJSDSEQWUN", entity.BNSJDMYQNDWDMDYQJWYJSDSEQWUN));
                }
                else
                {
                    cmdText = cmdText + "[BNSJDMYQNDWDMDYQJWYJSDSEQWUN] = @BNSJDMYQNDWDMDYQJWYJSDSEQWUN,";
                    dbParams.Add(new OleDbParameter("@BNSJDMYQNDWDMDYQJWYJSDSEQWUN", System.DBNull.Value));
                }
                    
                if (!string.IsNullOrEmpty(entity.BNSJDMYQNDWDMDYQJWYJSDSEQYIN))
                {
                    cmdText = cmdText + "[BNSJDMYQNDWDMDYQJWYJSDSEQYIN] = @BNSJDMYQNDWDMDYQJWYJSDSEQYIN,";
                    dbParams.Add(new OleDbParameter("@BNSJDMYQNDWDMDYQJWYJSDSEQYIN", entity.BNSJDMYQNDWDMDYQJWYJSDSEQYIN));
                }
                else
                {
                    cmdText = cmdText + "[BNSJDMYQNDWDMDYQJWYJSDSEQYIN] = @BNSJDMYQNDWDMDYQJWYJSDSEQYIN,";
                    dbParams.Add(new OleDbParameter("@BNSJDMYQNDWDMDYQJWYJSDSEQYIN", System.DBNull.Value));
                }
                    
                if (!string.IsNullOrEmpty(entity.BNSJDMYQNDWDMDYQJWYJSDSEXJ))
                {
                    cmdText = cmdText + "[BNSJDMYQNDWDMDYQJWYJSDSEXJ] = @BNSJDMYQNDWDMDYQJWYJSDSEXJ,";
                    dbParams.Add(new OleDbParameter("@BNSJDMYQNDWDMDYQJWYJSDSEXJ", entity.BNSJDMYQNDWDMDYQJWYJSDSEXJ));
                }
                else
                {
                    cmdText = cmdText + "[BNSJDMYQNDWDMDYQJWYJSDSEXJ] = @BNSJDMYQNDWDMDYQJWYJSDSEXJ,";
                    dbParams.Add(new OleDbParameter("@BNSJDMYQNDWDMDYQJWYJSDSEXJ", System.DBNull.Value));
                }
                    
                // CZWDBH is overwritten like every other column. Leaving it empty detaches the row
                // from its group, and DeleteUC_SB_SDSNBA108030ByCZWDBH would then no longer reach
                // it.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    cmdText = cmdText + "[CZWDBH] = @CZWDBH,";
                    dbParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    cmdText = cmdText + "[CZWDBH] = @CZWDBH,";
                    dbParams.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value));
                }
                    
                // A missing CZWDXH clears the column, while 0 is written as 0. Rows cleared this
                // way still appear in the screen results, but their position in the CZWDXH
                // ordering is decided by how the database sorts NULL.
                if (entity.CZWDXH.HasValue)
                {
                    cmdText = cmdText + "[CZWDXH] = @CZWDXH,";
                    dbParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    cmdText = cmdText + "[CZWDXH] = @CZWDXH,";
                    dbParams.Add(new OleDbParameter("@CZWDXH", System.DBNull.Value));
                }
                    
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    cmdText = cmdText + "[GJDQ] = @GJDQ,";
                    dbParams.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                else
                {
                    cmdText = cmdText + "[GJDQ] = @GJDQ,";
                    dbParams.Add(new OleDbParameter("@GJDQ", System.DBNull.Value));
                }
                    
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    cmdText = cmdText + "[GXR] = @GXR,";
                    dbParams.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    cmdText = cmdText + "[GXR] = @GXR,";
                    dbParams.Add(new OleDbParameter("@GXR", System.DBNull.Value));
                }
                    
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    cmdText = cmdText + "[GXSJ] = @GXSJ,";
                    dbParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    cmdText = cmdText + "[GXSJ] = @GXSJ,";
                    dbParams.Add(new OleDbParameter("@GXSJ", System.DBNull.Value));
                }
                    
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    cmdText = cmdText + "[HC] = @HC,";
                    dbParams.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    cmdText = cmdText + "[HC] = @HC,";
                    dbParams.Add(new OleDbParameter("@HC", System.DBNull.Value));
                }
                    
                if (!string.IsNullOrEmpty(entity.JZYHNDDMDJWSDYJSDSEBN))
                {
                    cmdText = cmdText + "[JZYHNDDMDJWSDYJSDSEBN] = @JZYHNDDMDJWSDYJSDSEBN,";
                    dbParams.Add(new OleDbParameter("@JZYHNDDMDJWSDYJSDSEBN", entity.JZYHNDDMDJWSDYJSDSEBN));
                }
                else
                {
                    cmdText = cmdText + "[JZYHNDDMDJWSDYJSDSEBN] = @JZYHNDDMDJWSDYJSDSEBN,";
                    dbParams.Add(new OleDbParameter("@JZYHNDDMDJWSDYJSDSEBN", System.DBNull.Value));
                }
                    
                if (!string.IsNullOrEmpty(entity.JZYHNDDMDJWSDYJSDSEQERN))
                {
                    cmdText = cmdText + "[JZYHNDDMDJWSDYJSDSEQERN] = @JZYHNDDMDJWSDYJSDSEQERN,";
                    dbParams.Add(new OleDbParameter("@JZYHNDDMDJWSDYJSDSEQERN", entity.JZYHNDDMDJWSDYJSDSEQERN));
                }
                else
                {
                    cmdText = cmdText + "[JZYHNDDMDJWSDYJSDSEQERN] = @JZYHNDDMDJWSDYJSDSEQERN,";
                    dbParams.Add(new OleDbParameter("@JZYHNDDMDJWSDYJSDSEQERN", System.DBNull.Value));
                }
                    
                if (!string.IsNullOrEmpty(entity.JZYHNDDMDJWSDYJSDSEQSANN))
                {
                    cmdText = cmdText + "[JZYHNDDMDJWSDYJSDSEQSANN] = @JZYHNDDMDJWSDYJSDSEQSANN,";
                    dbParams.Add(new OleDbParameter("@JZYHNDDMDJWSDYJSDSEQSANN", entity.JZYHNDDMDJWSDYJSDSEQSANN));
                }
                else
                {
                    cmdText = cmdText + "[JZYHNDDMDJWSDYJSDSEQSANN] = @JZYHNDDMDJWSDYJSDSEQSANN,";
                    dbParams.Add(new OleDbParameter("@JZYHNDDMDJWSDYJSDSEQSANN", System.DBNull.Value));
                }
                    
                if (!string.IsNullOrEmpty(entity.JZYHNDDMDJWSDYJSDSEQSIN))
                {
                    cmdText = cmdText + "[JZYHNDDMDJWSDYJSDSEQSIN] = @JZYHNDDMDJWSDYJSDSEQSIN,";
                    dbParams.Add(new OleDbParameter("@JZYHNDDMDJWSDYJSDSEQSIN", entity.JZYHNDDMDJWSDYJSDSEQSIN));
                }
                else
                {
                    cmdText = cmdText + "[JZYHNDDMDJWSDYJSDSEQSIN] = @JZYHNDDMDJWSDYJSDSEQSIN,";
                    dbParams.Add(new OleDbParameter("@JZYHNDDMDJWSDYJSDSEQSIN", System.DBNull.Value));
                }
                    
                if (!string.IsNullOrEmpty(entity.JZYHNDDMDJWSDYJSDSEQYIN))
                {
                    cmdText = cmdText + "[JZYHNDDMDJWSDYJSDSEQYIN] = @JZYHNDDMDJWSDYJSDSEQYIN,";
                    dbParams.Add(new OleDbParameter("@JZYHNDDMDJWSDYJSDSEQYIN", entity.JZYHNDDMDJWSDYJSDSEQYIN));
                }
                else
                {
                    cmdText = cmdText + "[JZYHNDDMDJWSDYJSDSEQYIN] = @JZYHNDDMDJWSDYJSDSEQYIN,";
                    dbParams.Add(new OleDbParameter("@JZYHNDDMDJWSDYJSDSEQYIN", System.DBNull.Value));
                }
                    
                if (!string.IsNullOrEmpty(entity.JZYHNDDMDJWSDYJSDSEXJ))
                {
                    cmdText = cmdText + "[JZYHNDDMDJWSDYJSDSEXJ] = @JZYHNDDMDJWSDYJSDSEXJ,";
                    dbParams.Add(new OleDbParameter("@JZYHNDDMDJWSDYJSDSEXJ", entity.JZYHNDDMDJWSDYJSDSEXJ));
                }
                else
                {
                    cmdText = cmdText + "[JZYHNDDMDJWSDYJSDSEXJ] = @JZYHNDDMDJWSDYJSDSEXJ,";
                    dbParams.Add(new OleDbParameter("@JZYHNDDMDJWSDYJSDSEXJ", System.DBNull.Value));
                }
                    
                if (!string.IsNullOrEmpty(entity.QWNJWSDYJSDSWDMSEQERN))
                {
                    cmdText = cmdText + "[QWNJWSDYJSDSWDMSEQERN] = @QWNJWSDYJSDSWDMSEQERN,";
                    dbParams.Add(new OleDbParameter("@QWNJWSDYJSDSWDMSEQERN", entity.QWNJWSDYJSDSWDMSEQERN));
                }
                else
                {
                    cmdText = cmdText + "[QWNJWSDYJSDSWDMSEQERN] = @QWNJWSDYJSDSWDMSEQERN,";
                    dbParams.Add(new OleDbParameter("@QWNJWSDYJSDSWDMSEQERN", System.DBNull.Value));
                }
                    
                if (!string.IsNullOrEmpty(entity.QWNJWSDYJSDSWDMSEQSANN))
                {
                    cmdText = cmdText + "[QWNJWSDYJSDSWDMSEQSANN] = @QWNJWSDYJSDSWDMSEQSANN,";
                    dbParams.Add(new OleDbParameter("@QWNJWSDYJSDSWDMSEQSANN", entity.QWNJWSDYJSDSWDMSEQSANN));
                }
                else
                {
                    cmdText = cmdText + "[QWNJWSDYJSDSWDMSEQSANN] = @QWNJWSDYJSDSWDMSEQSANN,";
                    dbParams.Add(new OleDbParameter("@QWNJWSDYJSDSWDMSEQSANN", System.DBNull.Value));
                }
                    
                if (!string.IsNullOrEmpty(entity.QWNJWSDYJSDSWDMSEQSIN))
                {
                    cmdText = cmdText + "[QWNJWSDYJSDSWDMSEQSIN] = @QWNJWSDYJSDSWDMSEQSIN,";
                    dbParams.Add(new OleDbParameter("@QWNJWSDYJSDSWDMSEQSIN", entity.QWNJWSDYJSDSWDMSEQSIN));
                }
                else
                {
                    cmdText = cmdText + "[QWNJWSDYJSDSWDMSEQSIN] = @QWNJWSDYJSDSWDMSEQSIN,";
                    dbParams.Add(new OleDbParameter("@QWNJWSDYJSDSWDMSEQSIN", System.DBNull.Value));
                }
                    
                if (!string.IsNullOrEmpty(entity.QWNJWSDYJSDSWDMSEQWUN))
                {
                    cmdText = cmdText + "[QWNJWSDYJSDSWDMSEQWUN] = @QWNJWSDYJSDSWDMSEQWUN,";
                    dbParams.Add(new OleDbParameter("@QWNJWSDYJSDSWDMSEQWUN", entity.QWNJWSDYJSDSWDMSEQWUN));
                }
                else
                {
                    cmdText = cmdText + "[QWNJWSDYJSDSWDMSEQWUN] = @QWNJWSDYJSDSWDMSEQWUN,";
                    dbParams.Add(new OleDbParameter("@QWNJWSDYJSDSWDMSEQWUN", System.DBNull.Value));
                }
                    
                if (!string.IsNullOrEmpty(entity.QWNJWSDYJSDSWDMSEQYIN))
                {
                    cmdText = cmdText + "[QWNJWSDYJSDSWDMSEQYIN] = @QWNJWSDYJSDSWDMSEQYIN,";
                    dbParams.Add(new OleDbParameter("@QWNJWSDYJSDSWDMSEQYIN", entity.QWNJWSDYJSDSWDMSEQYIN));
                }
                else
                {
                    cmdText = cmdText + "[QWNJWSDYJSDSWDMSEQYIN] = @QWNJWSDYJSDSWDMSEQYIN,";
                    dbParams.Add(new OleDbParameter("@QWNJWSDYJSDSWDMSEQYIN", System.DBNull.Value));
                }
                    
                if (!string.IsNullOrEmpty(entity.QWNJWSDYJSDSWDMSEXJ))
                {
                    cmdText = cmdText + "[QWNJWSDYJSDSWDMSEXJ] = @QWNJWSDYJSDSWDMSEXJ,";
                    dbParams.Add(new OleDbParameter("@QWNJWSDYJSDSWDMSEXJ", entity.QWNJWSDYJSDSWDMSEXJ));
                }
                else
                {
                    cmdText = cmdText + "[QWNJWSDYJSDSWDMSEXJ] = @QWNJWSDYJSDSWDMSEXJ,";
                    dbParams.Add(new OleDbParameter("@QWNJWSDYJSDSWDMSEXJ", System.DBNull.Value));
                }
                    
                // XM is the last entry in the SET list. ZJ does not appear in the list, so this
                // method never changes the key of an existing row.
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    cmdText = cmdText + "[XM] = @XM,";
                    dbParams.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    cmdText = cmdText + "[XM] = @XM,";
                    dbParams.Add(new OleDbParameter("@XM", System.DBNull.Value));
                }
                    
                
                // The SET list always holds all 27 non-key columns, so it is never empty, and
                // removing the last character always strips the trailing comma left by the XM
                // entry.
                cmdText = cmdText.Substring(0, cmdText.Length - 1);
                // The WHERE clause uses exact equality on ZJ. An entity whose ZJ matches no row
                // changes nothing, and whatever ExecuteCompilation reports for that case is
                // returned.
                cmdText = cmdText + " where ZJ = @ZJ";
                // The key parameter is added last because its placeholder is the last one in the
                // text. Unlike the SET columns, ZJ is passed as is, without the empty-to-DBNull
                // step.
                dbParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
                
                // A single statement writes all columns, so the row is either fully updated or the
                // error surfaces to the caller.
                return ExecuteCompilation(cmdText, dbParams, CommandType.Text);
            }
            catch (Exception ex)
            {
            	// Errors from ExecuteCompilation go back to the caller unchanged.
            	throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除一行数据
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>是否删除成功</returns>
        public int DeleteUC_SB_SDSNBA108030(string deleteGUID)
        {
            // Only the parameter setup and ExecuteCompilation can throw here, and either error is
            // rethrown as is.
            try
            {
                // The row is removed by exact ZJ, so only rows with that precise value are
                // affected. Rows sharing its CZWDBH group remain.
                String cmdText = "delete from [UC_SB_SDSNBA108030] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> dbParams = new List<OleDbParameter>();
                // The parameter name matches the placeholder, and with a single parameter, order
                // and name agree.
                dbParams.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // The value from ExecuteCompilation is returned unchanged, and the caller
                // interprets it.
                return ExecuteCompilation(cmdText, dbParams, CommandType.Text);
            }
            catch (Exception ex)
            {
            	// Errors go back to the caller unchanged.
            	throw ex;
            }
        }

        /// <summary>
        /// 根据主键的外键删除
        /// </summary>
        /// <param name="CZWDBH">一级主键CZWDBH</param>
        /// <returns>是否删除成功</returns>
        public int DeleteUC_SB_SDSNBA108030ByCZWDBH(string CZWDBH)
        {
            // Only the parameter setup and ExecuteCompilation can throw here, and either error is
            // rethrown as is.
            try
            {
                // CZWDBH is not unique to one row, so every row carrying the exact value is
                // removed by one statement. Equality is exact, so "12" does not remove rows
                // holding "123", unlike the substring screen.
                String cmdText = "delete from [UC_SB_SDSNBA108030] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> dbParams = new List<OleDbParameter>();
                // The argument is bound as given. An empty string is not converted to DBNull here,
                // unlike in the update.
                dbParams.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // The value from ExecuteCompilation is returned unchanged for the caller to
                // interpret.
                return ExecuteCompilation(cmdText, dbParams, CommandType.Text);
            }
            catch (Exception ex)
            {
            	// Errors go back to the caller unchanged, the same as in every other method of
            	// this class.
            	throw ex;
            }
        }
		
    }
}
