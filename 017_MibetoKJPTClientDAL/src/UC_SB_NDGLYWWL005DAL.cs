/*
 * Reads and writes rows of the UC_SB_NDGLYWWL005 table over OLE DB. Each call builds its own SQL
 * text and OleDbParameter list, then hands them to the inherited ExecuteQuery for selects, or
 * ExecuteCompilation for insert, update and delete. Rows are identified by ZJ, except in the bulk
 * delete, which matches CZWDBH. The only shared state is entityMap, which is filled once in the
 * constructor and passed to every select. Blank string fields are handled differently: the filter
 * and the insert skip them, while the update writes them as DBNull.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// SDSNBBaseDAL supplies ExecuteQuery and ExecuteCompilation, which run the statements. This
    /// class only assembles the SQL text and the parameter lists those two methods receive.
    /// </summary>
    public class UC_SB_NDGLYWWL005DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// 字段映射集合
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_NDGLYWWL005DAL()
        {
            // The constructor fills entityMap, which every ExecuteQuery call in this class
            // receives. Each of the 20 entries pairs a column name with the same name.
            // Dictionary.Add throws ArgumentException on a repeated key, so listing a name twice
            // makes construction fail.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BBXMMC1", "BBXMMC1");
            entityMap.Add("CRJNFGLJYJE", "CRJNFGLJYJE");
            entityMap.Add("CRJNGLJYJE", "CRJNGLJYJE");
            entityMap.Add("CRJWFGLJYJE", "CRJWFGLJYJE");
            entityMap.Add("CRJWGLJYJE", "CRJWGLJYJE");
            entityMap.Add("CRZJYJE", "CRZJYJE");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("QZ", "QZ");
            entityMap.Add("SRJNFGLJYJE", "SRJNFGLJYJE");
            entityMap.Add("SRJNGLJYJE", "SRJNGLJYJE");
            entityMap.Add("SRJWFGLJYJE", "SRJWFGLJYJE");
            entityMap.Add("SRJWGLJYJE", "SRJWGLJYJE");
            entityMap.Add("SRZJYJE", "SRZJYJE");
            // ZJ is the column the GUID lookup, the update and the delete-by-GUID all match on, so
            // it is mapped like every other column.
            entityMap.Add("ZJ", "ZJ");

        }

        /// <summary>
        /// 按主键查询数据表,返回Entity对象
        /// </summary>
        public UC_SB_NDGLYWWL005Entity QueryUC_SB_NDGLYWWL005ByGUID(string queryGUID)
        {
            // Looks up a row by its exact ZJ value. If the query yields rows, the first one is
            // returned; if several rows share the ZJ value, the rest are dropped.
            try
            {
                string sqlQuery = "select * from [UC_SB_NDGLYWWL005] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // The GUID is bound as a parameter rather than spliced into the SQL text, so its
                // content cannot change the statement.
                paramList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_NDGLYWWL005Entity> entityList = ExecuteQuery<UC_SB_NDGLYWWL005Entity>(sqlQuery, paramList, System.Data.CommandType.Text, entityMap);
                // A missing row gives null, not an empty entity, so callers must check before
                // reading fields.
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
                // Any exception from building the parameters or from ExecuteQuery is rethrown to
                // the caller; nothing is handled here.
                throw ex;
            }
        }

        /// <summary>
        /// 返回数据表全部数据
        /// </summary>
        public List<UC_SB_NDGLYWWL005Entity> QueryUC_SB_NDGLYWWL005All()
        {
            // Returns every row of the table. There is no WHERE and no ORDER BY, so the row order
            // is whatever the database yields.
            try
            {
                string sqlQuery = "select * from [UC_SB_NDGLYWWL005]";
                // This overload takes no parameter list because the query has no placeholders.
                List<UC_SB_NDGLYWWL005Entity> entityList = ExecuteQuery<UC_SB_NDGLYWWL005Entity>(sqlQuery, System.Data.CommandType.Text, entityMap);
                // An empty table gives null rather than an empty list, so callers iterating the
                // result need a null check.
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
        /// 按条件查询数据表,返回表的集合
        /// </summary>
        public List<UC_SB_NDGLYWWL005Entity> ScreenUC_SB_NDGLYWWL005(UC_SB_NDGLYWWL005Entity entity)
        {
            // Builds a filter query from the fields set on the sample entity. Each non-empty
            // string field adds a substring match, CZWDXH adds an exact match, and blank fields
            // add nothing, so an all-blank entity returns every row. A null entity throws
            // NullReferenceException at the first field read.
            try
            {
                // The parameter list exists before the text grows, so each filter can append its
                // clause and its value in the same step.
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // "where 1=1" is always true, so every optional filter below can start with " and
                // " whether or not another filter came before it.
                string sqlQuery = "select * from [UC_SB_NDGLYWWL005] where 1=1";
                //根据传入的实体类型对象的具体条件来生成相应的sql查询

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {

                    // The LIKE pattern is built inside SQL by concatenating '%' around the bound
                    // parameter. The user value stays out of the SQL text and can match anywhere
                    // in the column; for example, BBXMBM "01" matches "A01", "010" and "01". The %
                    // and _ characters in the value keep their LIKE meaning.
                    sqlQuery += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    // Each parameter is added right after its placeholder. OLE DB binds these
                    // parameters by position, not by name, so the list order must match the
                    // placeholder order in the text.
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {

                    sqlQuery += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {

                    sqlQuery += " and [BBXMMC1] like '%'+@BBXMMC1+'%'";
                    paramList.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
                // CRJNFGLJYJE is filtered the same way. Its entity field is a string, so the
                // comparison is textual, not numeric.
                if (!string.IsNullOrEmpty(entity.CRJNFGLJYJE))
                {

                    sqlQuery += " and [CRJNFGLJYJE] like '%'+@CRJNFGLJYJE+'%'";
                    paramList.Add(new OleDbParameter("@CRJNFGLJYJE", entity.CRJNFGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.CRJNGLJYJE))
                {

                    sqlQuery += " and [CRJNGLJYJE] like '%'+@CRJNGLJYJE+'%'";
                    paramList.Add(new OleDbParameter("@CRJNGLJYJE", entity.CRJNGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.CRJWFGLJYJE))
                {

                    sqlQuery += " and [CRJWFGLJYJE] like '%'+@CRJWFGLJYJE+'%'";
                    paramList.Add(new OleDbParameter("@CRJWFGLJYJE", entity.CRJWFGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.CRJWGLJYJE))
                {

                    sqlQuery += " and [CRJWGLJYJE] like '%'+@CRJWGLJYJE+'%'";
                    paramList.Add(new OleDbParameter("@CRJWGLJYJE", entity.CRJWGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.CRZJYJE))
                {

                    sqlQuery += " and [CRZJYJE] like '%'+@CRZJYJE+'%'";
                    paramList.Add(new OleDbParameter("@CRZJYJE", entity.CRZJYJE));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {

                    sqlQuery += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null instead of with IsNullOrEmpty and filtered with
                // "=". Any non-null value therefore narrows the result to exact matches.
                if (entity.CZWDXH != null)
                {

                    sqlQuery += " and [CZWDXH] = @CZWDXH";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {

                    sqlQuery += " and [GXR] like '%'+@GXR+'%'";
                    paramList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                // GXSJ also gets a substring match, so a partial value narrows the result by
                // whatever characters it contains.
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {

                    sqlQuery += " and [GXSJ] like '%'+@GXSJ+'%'";
                    paramList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {

                    sqlQuery += " and [HC] like '%'+@HC+'%'";
                    paramList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.SRJNFGLJYJE))
                {

                    sqlQuery += " and [SRJNFGLJYJE] like '%'+@SRJNFGLJYJE+'%'";
                    paramList.Add(new OleDbParameter("@SRJNFGLJYJE", entity.SRJNFGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.SRJNGLJYJE))
                {

                    sqlQuery += " and [SRJNGLJYJE] like '%'+@SRJNGLJYJE+'%'";
                    paramList.Add(new OleDbParameter("@SRJNGLJYJE", entity.SRJNGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.SRJWFGLJYJE))
                {

                    sqlQuery += " and [SRJWFGLJYJE] like '%'+@SRJWFGLJYJE+'%'";
                    paramList.Add(new OleDbParameter("@SRJWFGLJYJE", entity.SRJWFGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.SRJWGLJYJE))
                {

                    sqlQuery += " and [SRJWGLJYJE] like '%'+@SRJWGLJYJE+'%'";
                    paramList.Add(new OleDbParameter("@SRJWGLJYJE", entity.SRJWGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.SRZJYJE))
                {

                    sqlQuery += " and [SRZJYJE] like '%'+@SRZJYJE+'%'";
                    paramList.Add(new OleDbParameter("@SRZJYJE", entity.SRZJYJE));
                }
                if (!string.IsNullOrEmpty(entity.QZ))
                {

                    sqlQuery += " and [QZ] like '%'+@QZ+'%'";
                    paramList.Add(new OleDbParameter("@QZ", entity.QZ));
                }
                // ZJ is matched with LIKE here, unlike the exact ZJ match in
                // QueryUC_SB_NDGLYWWL005ByGUID, so a fragment of a key can return several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {

                    sqlQuery += " and [ZJ] like '%'+@ZJ+'%'";
                    paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Results are always sorted by CZWDXH. For example, setting BBXMMC "abc" and
                // CZWDXH yields "select * from [UC_SB_NDGLYWWL005] where 1=1 and [BBXMMC] like
                // '%'+@BBXMMC+'%' and [CZWDXH] = @CZWDXH order by [CZWDXH]", with the two
                // parameters in that order.
                sqlQuery += " order by [CZWDXH]";

                // The finished text, the parameters in placeholder order and entityMap all go to
                // ExecuteQuery together.
                List<UC_SB_NDGLYWWL005Entity> entityList = ExecuteQuery<UC_SB_NDGLYWWL005Entity>(sqlQuery, paramList, System.Data.CommandType.Text, entityMap);
                // No matching rows gives null, not an empty list.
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
        /// 插入数据表
        /// </summary>
        public int InsertUC_SB_NDGLYWWL005(UC_SB_NDGLYWWL005Entity entity)
        {
            // Inserts one row containing only the fields that are set. A first pass writes the
            // column list, and a second pass writes the matching placeholders and parameters. Both
            // passes test the same conditions in the same field order, so a field added to one
            // must be added to the other at the same position, or columns and values pair up
            // wrongly. Blank fields are absent from the statement, so the database decides their
            // value.
            try
            {
                string sqlInsertComm = "insert into [UC_SB_NDGLYWWL005](";

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlInsertComm += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlInsertComm += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sqlInsertComm += "[BBXMMC1],";
                }
                if (!string.IsNullOrEmpty(entity.CRJNFGLJYJE))
                {
                    sqlInsertComm += "[CRJNFGLJYJE],";
                }
                if (!string.IsNullOrEmpty(entity.CRJNGLJYJE))
                {
                    sqlInsertComm += "[CRJNGLJYJE],";
                }
                if (!string.IsNullOrEmpty(entity.CRJWFGLJYJE))
                {
                    sqlInsertComm += "[CRJWFGLJYJE],";
                }
                if (!string.IsNullOrEmpty(entity.CRJWGLJYJE))
                {
                    sqlInsertComm += "[CRJWGLJYJE],";
                }
                if (!string.IsNullOrEmpty(entity.CRZJYJE))
                {
                    sqlInsertComm += "[CRZJYJE],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlInsertComm += "[CZWDBH],";
                }
                // CZWDXH is included when it is non-null, which matches the null test used in the
                // value pass.
                if (entity.CZWDXH != null)
                {
                    sqlInsertComm += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlInsertComm += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sqlInsertComm += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sqlInsertComm += "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.SRJNFGLJYJE))
                {
                    sqlInsertComm += "[SRJNFGLJYJE],";
                }
                if (!string.IsNullOrEmpty(entity.SRJNGLJYJE))
                {
                    sqlInsertComm += "[SRJNGLJYJE],";
                }
                if (!string.IsNullOrEmpty(entity.SRJWFGLJYJE))
                {
                    sqlInsertComm += "[SRJWFGLJYJE],";
                }
                if (!string.IsNullOrEmpty(entity.SRJWGLJYJE))
                {
                    sqlInsertComm += "[SRJWGLJYJE],";
                }
                if (!string.IsNullOrEmpty(entity.SRZJYJE))
                {
                    sqlInsertComm += "[SRZJYJE],";
                }
                // QZ and ZJ come after SRZJYJE in both passes here. This order differs from the
                // update, which still works because each statement keeps its own placeholders and
                // parameters in step.
                if (!string.IsNullOrEmpty(entity.QZ))
                {
                    sqlInsertComm += "[QZ],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlInsertComm += "[ZJ],";
                }

                // Substring drops the final character, which is the comma after the last column
                // name when at least one column was appended.
                sqlInsertComm = sqlInsertComm.Substring(0, sqlInsertComm.Length - 1);
                sqlInsertComm += ") values (";

                // The parameter list starts only with the value pass, so its order follows the
                // placeholder order there, as positional binding requires.
                List<OleDbParameter> paramList =new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlInsertComm += "@BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlInsertComm += "@BBXMMC,";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sqlInsertComm += "@BBXMMC1,";
                    paramList.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
                if (!string.IsNullOrEmpty(entity.CRJNFGLJYJE))
                {
                    sqlInsertComm += "@CRJNFGLJYJE,";
                    paramList.Add(new OleDbParameter("@CRJNFGLJYJE", entity.CRJNFGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.CRJNGLJYJE))
                {
                    sqlInsertComm += "@CRJNGLJYJE,";
                    paramList.Add(new OleDbParameter("@CRJNGLJYJE", entity.CRJNGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.CRJWFGLJYJE))
                {
                    sqlInsertComm += "@CRJWFGLJYJE,";
                    paramList.Add(new OleDbParameter("@CRJWFGLJYJE", entity.CRJWFGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.CRJWGLJYJE))
                {
                    sqlInsertComm += "@CRJWGLJYJE,";
                    paramList.Add(new OleDbParameter("@CRJWGLJYJE", entity.CRJWGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.CRZJYJE))
                {
                    sqlInsertComm += "@CRZJYJE,";
                    paramList.Add(new OleDbParameter("@CRZJYJE", entity.CRZJYJE));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlInsertComm += "@CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sqlInsertComm += "@CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlInsertComm += "@GXR,";
                    paramList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sqlInsertComm += "@GXSJ,";
                    paramList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sqlInsertComm += "@HC,";
                    paramList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.SRJNFGLJYJE))
                {
                    sqlInsertComm += "@SRJNFGLJYJE,";
                    paramList.Add(new OleDbParameter("@SRJNFGLJYJE", entity.SRJNFGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.SRJNGLJYJE))
                {
                    sqlInsertComm += "@SRJNGLJYJE,";
                    paramList.Add(new OleDbParameter("@SRJNGLJYJE", entity.SRJNGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.SRJWFGLJYJE))
                {
                    sqlInsertComm += "@SRJWFGLJYJE,";
                    paramList.Add(new OleDbParameter("@SRJWFGLJYJE", entity.SRJWFGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.SRJWGLJYJE))
                {
                    sqlInsertComm += "@SRJWGLJYJE,";
                    paramList.Add(new OleDbParameter("@SRJWGLJYJE", entity.SRJWGLJYJE));
                }
                if (!string.IsNullOrEmpty(entity.SRZJYJE))
                {
                    sqlInsertComm += "@SRZJYJE,";
                    paramList.Add(new OleDbParameter("@SRZJYJE", entity.SRZJYJE));
                }
                if (!string.IsNullOrEmpty(entity.QZ))
                {
                    sqlInsertComm += "@QZ,";
                    paramList.Add(new OleDbParameter("@QZ", entity.QZ));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlInsertComm += "@ZJ,";
                    paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Applies the same trim to the placeholder list. For example, setting only BBXMBM
                // "A" and HC "5" gives "insert into [UC_SB_NDGLYWWL005]([BBXMBM],[HC]) values
                // (@BBXMBM,@HC)", with parameters BBXMBM then HC.
                sqlInsertComm = sqlInsertComm.Substring(0, sqlInsertComm.Length - 1);
                sqlInsertComm += ")";
                // The int from ExecuteCompilation is returned unchanged.
                int returnValue = ExecuteCompilation(sqlInsertComm, paramList, System.Data.CommandType.Text);
                return returnValue;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新数据表
        /// </summary>
        public int UpdateUC_SB_NDGLYWWL005(UC_SB_NDGLYWWL005Entity entity)
        {
            // Overwrites every non-key column of the row whose ZJ equals entity.ZJ. Unlike the
            // insert and the filter, blank fields are not skipped: an empty or null string field,
            // or a null CZWDXH, is written as DBNull. Callers must therefore pass a fully loaded
            // entity, not just the fields they want to change.
            try
            {
                string sqlUpdateComm = "update [UC_SB_NDGLYWWL005] set ";
                List<OleDbParameter> paramList = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlUpdateComm += "[BBXMBM] = @BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // Both branches append the same SET clause and differ only in the bound value.
                    // The statement therefore always has 19 SET placeholders plus the key.
                    sqlUpdateComm += "[BBXMBM] = @BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlUpdateComm += "[BBXMMC] = @BBXMMC,";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sqlUpdateComm += "[BBXMMC] = @BBXMMC,";
                    paramList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sqlUpdateComm += "[BBXMMC1] = @BBXMMC1,";
                    paramList.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
                else
                {
                    sqlUpdateComm += "[BBXMMC1] = @BBXMMC1,";
                    paramList.Add(new OleDbParameter("@BBXMMC1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CRJNFGLJYJE))
                {
                    sqlUpdateComm += "[CRJNFGLJYJE] = @CRJNFGLJYJE,";
                    paramList.Add(new OleDbParameter("@CRJNFGLJYJE", entity.CRJNFGLJYJE));
                }
                else
                {
                    sqlUpdateComm += "[CRJNFGLJYJE] = @CRJNFGLJYJE,";
                    paramList.Add(new OleDbParameter("@CRJNFGLJYJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CRJNGLJYJE))
                {
                    sqlUpdateComm += "[CRJNGLJYJE] = @CRJNGLJYJE,";
                    paramList.Add(new OleDbParameter("@CRJNGLJYJE", entity.CRJNGLJYJE));
                }
                else
                {
                    sqlUpdateComm += "[CRJNGLJYJE] = @CRJNGLJYJE,";
                    paramList.Add(new OleDbParameter("@CRJNGLJYJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CRJWFGLJYJE))
                {
                    sqlUpdateComm += "[CRJWFGLJYJE] = @CRJWFGLJYJE,";
                    paramList.Add(new OleDbParameter("@CRJWFGLJYJE", entity.CRJWFGLJYJE));
                }
                else
                {
                    sqlUpdateComm += "[CRJWFGLJYJE] = @CRJWFGLJYJE,";
                    paramList.Add(new OleDbParameter("@CRJWFGLJYJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CRJWGLJYJE))
                {
                    sqlUpdateComm += "[CRJWGLJYJE] = @CRJWGLJYJE,";
                    paramList.Add(new OleDbParameter("@CRJWGLJYJE", entity.CRJWGLJYJE));
                }
                else
                {
                    sqlUpdateComm += "[CRJWGLJYJE] = @CRJWGLJYJE,";
                    paramList.Add(new OleDbParameter("@CRJWGLJYJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CRZJYJE))
                {
                    sqlUpdateComm += "[CRZJYJE] = @CRZJYJE,";
                    paramList.Add(new OleDbParameter("@CRZJYJE", entity.CRZJYJE));
                }
                else
                {
                    sqlUpdateComm += "[CRZJYJE] = @CRZJYJE,";
                    paramList.Add(new OleDbParameter("@CRZJYJE", DBNull.Value));
                }
                // QZ sits between CRZJYJE and CZWDBH here. Because each clause and its parameter
                // are appended together, the order stays consistent within this method.
                if (!string.IsNullOrEmpty(entity.QZ))
                {
                    sqlUpdateComm += "[QZ] = @QZ,";
                    paramList.Add(new OleDbParameter("@QZ", entity.QZ));
                }
                else
                {
                    sqlUpdateComm += "[QZ] = @QZ,";
                    paramList.Add(new OleDbParameter("@QZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlUpdateComm += "[CZWDBH] = @CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sqlUpdateComm += "[CZWDBH] = @CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    sqlUpdateComm += "[CZWDXH] = @CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sqlUpdateComm += "[CZWDXH] = @CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlUpdateComm += "[GXR] = @GXR,";
                    paramList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sqlUpdateComm += "[GXR] = @GXR,";
                    paramList.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sqlUpdateComm += "[GXSJ] = @GXSJ,";
                    paramList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sqlUpdateComm += "[GXSJ] = @GXSJ,";
                    paramList.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sqlUpdateComm += "[HC] = @HC,";
                    paramList.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sqlUpdateComm += "[HC] = @HC,";
                    paramList.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SRJNFGLJYJE))
                {
                    sqlUpdateComm += "[SRJNFGLJYJE] = @SRJNFGLJYJE,";
                    paramList.Add(new OleDbParameter("@SRJNFGLJYJE", entity.SRJNFGLJYJE));
                }
                else
                {
                    sqlUpdateComm += "[SRJNFGLJYJE] = @SRJNFGLJYJE,";
                    paramList.Add(new OleDbParameter("@SRJNFGLJYJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SRJNGLJYJE))
                {
                    sqlUpdateComm += "[SRJNGLJYJE] = @SRJNGLJYJE,";
                    paramList.Add(new OleDbParameter("@SRJNGLJYJE", entity.SRJNGLJYJE));
                }
                else
                {
                    sqlUpdateComm += "[SRJNGLJYJE] = @SRJNGLJYJE,";
                    paramList.Add(new OleDbParameter("@SRJNGLJYJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SRJWFGLJYJE))
                {
                    sqlUpdateComm += "[SRJWFGLJYJE] = @SRJWFGLJYJE,";
                    paramList.Add(new OleDbParameter("@SRJWFGLJYJE", entity.SRJWFGLJYJE));
                }
                else
                {
                    sqlUpdateComm += "[SRJWFGLJYJE] = @SRJWFGLJYJE,";
                    paramList.Add(new OleDbParameter("@SRJWFGLJYJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SRJWGLJYJE))
                {
                    sqlUpdateComm += "[SRJWGLJYJE] = @SRJWGLJYJE,";
                    paramList.Add(new OleDbParameter("@SRJWGLJYJE", entity.SRJWGLJYJE));
                }
                else
                {
                    sqlUpdateComm += "[SRJWGLJYJE] = @SRJWGLJYJE,";
                    paramList.Add(new OleDbParameter("@SRJWGLJYJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SRZJYJE))
                {
                    sqlUpdateComm += "[SRZJYJE] = @SRZJYJE,";
                    paramList.Add(new OleDbParameter("@SRZJYJE", entity.SRZJYJE));
                }
                else
                {
                    sqlUpdateComm += "[SRZJYJE] = @SRZJYJE,";
                    paramList.Add(new OleDbParameter("@SRZJYJE", DBNull.Value));
                }
                
                // Removes the comma after the last SET clause. Every column always adds a clause,
                // so the trimmed character is always that comma.
                sqlUpdateComm = sqlUpdateComm.Substring(0, sqlUpdateComm.Length - 1);

                // ZJ is not in the SET list, so an update never changes a row's key.
                sqlUpdateComm += " where ZJ = @ZJ";

                // The key parameter is added last because its placeholder is last in the text,
                // which keeps the positional binding aligned. If no row has that ZJ, nothing is
                // changed.
                paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                // The int from ExecuteCompilation is returned unchanged.
                int returnValue = ExecuteCompilation(sqlUpdateComm, paramList, System.Data.CommandType.Text);

                return returnValue;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除数据表数据
        /// </summary>
        public int DeleteUC_SB_NDGLYWWL005(string deleteGUID)
        {
            // Deletes only the rows whose ZJ equals deleteGUID exactly.
            try
            {
                string sqlDeleteComm = "delete from [UC_SB_NDGLYWWL005] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // The parameter name differs from the column name; only its position matters for
                // binding.
                paramList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                int returnValue = ExecuteCompilation(sqlDeleteComm, paramList, System.Data.CommandType.Text);
                return returnValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除数据表数据
        /// </summary>
        public int DeleteUC_SB_NDGLYWWL005ByCZWDBH(string CZWDBH)
        {
            // Deletes every row with the given CZWDBH, so one call can remove many rows. In SQL,
            // "=" never matches NULL, so rows whose CZWDBH is NULL are never removed here.
            try
            {
                string sqlDeleteComm = "delete from [UC_SB_NDGLYWWL005] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // The int from ExecuteCompilation is returned unchanged.
                int returnValue = ExecuteCompilation(sqlDeleteComm, paramList, System.Data.CommandType.Text);
                return returnValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
