/*
 * Reads and writes rows of the [UC_SB_JRQYCWBB_XQYFZ_DQTZDPL] table through helpers inherited from
 * JRQYBaseDAL, composing SQL text at run time and passing values as OLE DB parameters. The map
 * filled in the constructor goes with every read into ExecuteQuery, and the inserts, updates and
 * deletes return the integer that ExecuteCompilation gives back. Lookups, the full read and the
 * filtered search hand back null when no row qualifies. Inserts and updates only mention fields
 * that hold a value, and [ZJ] selects the single row for lookup, update and delete.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// The only per-instance state is entityMap, filled once in the constructor and only read
    /// afterwards.
    /// </summary>
    public   class UC_SB_JRQYCWBB_XQYFZ_DQTZDPLDAL : JRQYBaseDAL
    {
        /// <summary>
        /// Holds the eight column names, each mapped to the same name, for ExecuteQuery to use on
        /// every read.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();  //实体映射
        public UC_SB_JRQYCWBB_XQYFZ_DQTZDPLDAL()
        {
                  // Adding a name twice would make Dictionary.Add throw ArgumentException during
                  // construction, so each column is listed once.
                  entityMap.Add("BBXMBM","BBXMBM");
        entityMap.Add("BBXMMC","BBXMMC");
        entityMap.Add("CZWDBH","CZWDBH");
        entityMap.Add("CZWDXH","CZWDXH");
        entityMap.Add("QMSJ","QMSJ");
        entityMap.Add("QMZMYE","QMZMYE");
        entityMap.Add("QMZMYEYQMSJDCE","QMZMYEYQMSJDCE");
        // ZJ is the key used by the GUID lookup, the update and the delete by GUID.
        entityMap.Add("ZJ","ZJ");
        }


        /// <summary>
        /// 根据Guid查询实体
        /// </summary>
        /// <param name="queryGUID">Guid</param>
        /// <returns></returns>


        public UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity QueryUC_SB_JRQYCWBB_XQYFZ_DQTZDPLByGUID(string queryGUID)
        {
            try
            {
                 // Matches [ZJ] exactly, with the GUID passed as a parameter rather than
                 // concatenated.
                 string queryCondition = "select * from [UC_SB_JRQYCWBB_XQYFZ_DQTZDPL] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@QueryGUID",queryGUID));

                // Passes the parameter list along with the constructor's map; the full read calls
                // the overload without parameters.
                List<UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity> list = ExecuteQuery<UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity>(queryCondition, paramList, CommandType.Text, entityMap);

                if (list.Count > 0)
                {
                    // Should more than one row share a ZJ, the first one returned wins; without
                    // ORDER BY its choice is left to the database.
                    return list[0];
                }

                // Returns null when nothing matches, so callers need a null check.
                return null;
            }
            catch (System.Exception ex)
            {
                // Exceptions are rethrown unchanged in kind, so callers see every failure.
                throw ex;
            }
        }


        /// <summary>
        /// 查询所有UC_SB_JRQYCWBB_XQYFZ_DQTZDPL
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity> QueryUC_SB_JRQYCWBB_XQYFZ_DQTZDPLAll()
        {
            try
            {

                 // Reads every row with no filter and no guaranteed order.
                 string queryCondition = "select * from [UC_SB_JRQYCWBB_XQYFZ_DQTZDPL]";
                List<UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity> list = ExecuteQuery<UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity>(queryCondition, CommandType.Text, entityMap);

                if (list.Count > 0)
                {
                    return list;
                }

                // An empty table yields null, not an empty list.
                return null;
            }
            catch (System.Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 根据条件查询符合该条件的所有UC_SB_JRQYCWBB_XQYFZ_DQTZDPL
        /// </summary>
        /// <param name="entity">条件实体</param>
        /// <returns></returns>
        public List<UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity> ScreenUC_SB_JRQYCWBB_XQYFZ_DQTZDPL(UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity entity)
        {
            try
            {
                // Each parameter follows its placeholder into the list, keeping both in the same
                // order, which matters since OLE DB binds by position rather than by name.
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // The constant 1=1 condition lets each optional filter be appended as " and ...";
                // with no field set, the search returns the whole table. A null entity would throw
                // on the first member access.
                string queryCondition = "select * from [UC_SB_JRQYCWBB_XQYFZ_DQTZDPL] where 1=1";

                                // Text fields left null or empty add no filter. Set ones match
                                // anywhere in the column: QMSJ "12" adds [QMSJ] like '%'+@QMSJ+'%'
                                // and matches "2012" and "120".
                                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    queryCondition += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    queryCondition += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryCondition += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is only skipped when null and must match exactly with =, not by
                // substring.
                if (null != entity.CZWDXH)
                {
                    queryCondition += " and [CZWDXH] = @CZWDXH";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.QMSJ))
                {
                    queryCondition += " and [QMSJ] like '%'+@QMSJ+'%'";
                    paramList.Add(new OleDbParameter("@QMSJ", entity.QMSJ));
                }
                if (!string.IsNullOrEmpty(entity.QMZMYE))
                {
                    queryCondition += " and [QMZMYE] like '%'+@QMZMYE+'%'";
                    paramList.Add(new OleDbParameter("@QMZMYE", entity.QMZMYE));
                }
                if (!string.IsNullOrEmpty(entity.QMZMYEYQMSJDCE))
                {
                    queryCondition += " and [QMZMYEYQMSJDCE] like '%'+@QMZMYEYQMSJDCE+'%'";
                    paramList.Add(new OleDbParameter("@QMZMYEYQMSJDCE", entity.QMZMYEYQMSJDCE));
                }
                // A partial ZJ is accepted here and may match many rows, in contrast to the exact
                // GUID lookup.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    queryCondition += " and [ZJ] like '%'+@ZJ+'%'";
                    paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Sorting by CZWDXH applies to filtered searches only.
                queryCondition += " order by CZWDXH";
    // Example: CZWDBH "A" alone gives where 1=1 and [CZWDBH] like '%'+@CZWDBH+'%' order by CZWDXH
    // with one parameter.
    List<UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity> list = ExecuteQuery<UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity>(queryCondition, paramList, CommandType.Text, entityMap);

                if (list.Count > 0)
                {
                    return list;
                }

                // Returns null when no row passes the filters.
                return null;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// 创建新的UC_SB_JRQYCWBB_XQYFZ_DQTZDPL
        /// </summary>
        /// <param name="entity">要创建的实体</param>
        /// <returns></returns>
        public int InsertUC_SB_JRQYCWBB_XQYFZ_DQTZDPL(UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity entity)
        {
            try
            { 

                 // Columns and placeholders come from two passes with matching tests in matching
                 // order, which keeps each column aligned with its value.
                 string insertCommand = "insert into [UC_SB_JRQYCWBB_XQYFZ_DQTZDPL](";

                 if (!string.IsNullOrEmpty(entity.BBXMBM))
                 {
                     insertCommand += "[BBXMBM],";
                 }
                 if (!string.IsNullOrEmpty(entity.BBXMMC))
                 {
                     insertCommand += "[BBXMMC],";
                 }
                 if (!string.IsNullOrEmpty(entity.CZWDBH))
                 {
                     insertCommand += "[CZWDBH],";
                 }
                 // A null CZWDXH is omitted; empty strings in the text fields are likewise treated
                 // as unset and never written.
                 if (null != entity.CZWDXH)
                 {
                     insertCommand += "[CZWDXH],";
                 }
                 if (!string.IsNullOrEmpty(entity.QMSJ))
                 {
                     insertCommand += "[QMSJ],";
                 }
                 if (!string.IsNullOrEmpty(entity.QMZMYE))
                 {
                     insertCommand += "[QMZMYE],";
                 }
                 if (!string.IsNullOrEmpty(entity.QMZMYEYQMSJDCE))
                 {
                     insertCommand += "[QMZMYEYQMSJDCE],";
                 }
                 // ZJ goes into the insert only if the caller filled it in; no key is created
                 // here.
                 if (!string.IsNullOrEmpty(entity.ZJ))
                 {
                     insertCommand += "[ZJ],";
                 }
                  // Strips the comma after the last column name before closing the list.
                  insertCommand = insertCommand.Substring(0, insertCommand.Length - 1);
                 insertCommand += ") values (";

                List<OleDbParameter> paramList = new List<OleDbParameter>();

                 // Example: with CZWDBH and CZWDXH set, the text is insert into
                 // [UC_SB_JRQYCWBB_XQYFZ_DQTZDPL]([CZWDBH],[CZWDXH]) values (@CZWDBH,@CZWDXH),
                 // parameters in that order.
                 if (!string.IsNullOrEmpty(entity.BBXMBM))
                 {
                     insertCommand += "@BBXMBM,";
                     paramList.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
                 }
                 if (!string.IsNullOrEmpty(entity.BBXMMC))
                 {
                     insertCommand += "@BBXMMC,";
                     paramList.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
                 }
                 if (!string.IsNullOrEmpty(entity.CZWDBH))
                 {
                     insertCommand += "@CZWDBH,";
                     paramList.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
                 }
                 if (null != entity.CZWDXH)
                 {
                     insertCommand += "@CZWDXH,";
                     paramList.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
                 }
                 if (!string.IsNullOrEmpty(entity.QMSJ))
                 {
                     insertCommand += "@QMSJ,";
                     paramList.Add(new OleDbParameter("@QMSJ",entity.QMSJ));
                 }
                 if (!string.IsNullOrEmpty(entity.QMZMYE))
                 {
                     insertCommand += "@QMZMYE,";
                     paramList.Add(new OleDbParameter("@QMZMYE",entity.QMZMYE));
                 }
                 if (!string.IsNullOrEmpty(entity.QMZMYEYQMSJDCE))
                 {
                     insertCommand += "@QMZMYEYQMSJDCE,";
                     paramList.Add(new OleDbParameter("@QMZMYEYQMSJDCE",entity.QMZMYEYQMSJDCE));
                 }
                 if (!string.IsNullOrEmpty(entity.ZJ))
                 {
                     insertCommand += "@ZJ,";
                     paramList.Add(new OleDbParameter("@ZJ",entity.ZJ));
                 }
                  // Strips the comma after the last placeholder.
                  insertCommand = insertCommand.Substring(0, insertCommand.Length - 1);
                 insertCommand += ")"; 


                // Passes back ExecuteCompilation's integer result unchanged.
                return ExecuteCompilation(insertCommand, paramList, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 修改指定的UC_SB_JRQYCWBB_XQYFZ_DQTZDPL
        /// </summary>
        /// <param name="entity">要修改的实体</param>
        /// <returns></returns>
        public int UpdateUC_SB_JRQYCWBB_XQYFZ_DQTZDPL(UC_SB_JRQYCWBB_XQYFZ_DQTZDPLEntity entity)
        {
            try
            {
                string updateCommand = "update [UC_SB_JRQYCWBB_XQYFZ_DQTZDPL] set ";

                List<OleDbParameter> paramList = new List<OleDbParameter>();
                 // Fields that are null or empty are not assigned and keep their current values,
                 // so no column can be emptied through this method.
                 if (!string.IsNullOrEmpty(entity.BBXMBM))
                 {
                     updateCommand += "BBXMBM = @BBXMBM,";
                     paramList.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
                 }
                 if (!string.IsNullOrEmpty(entity.BBXMMC))
                 {
                     updateCommand += "BBXMMC = @BBXMMC,";
                     paramList.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
                 }
                 if (!string.IsNullOrEmpty(entity.CZWDBH))
                 {
                     updateCommand += "CZWDBH = @CZWDBH,";
                     paramList.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
                 }
                 if (null != entity.CZWDXH)
                 {
                     updateCommand += "CZWDXH = @CZWDXH,";
                     paramList.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
                 }
                 if (!string.IsNullOrEmpty(entity.QMSJ))
                 {
                     updateCommand += "QMSJ = @QMSJ,";
                     paramList.Add(new OleDbParameter("@QMSJ",entity.QMSJ));
                 }
                 if (!string.IsNullOrEmpty(entity.QMZMYE))
                 {
                     updateCommand += "QMZMYE = @QMZMYE,";
                     paramList.Add(new OleDbParameter("@QMZMYE",entity.QMZMYE));
                 }
                 if (!string.IsNullOrEmpty(entity.QMZMYEYQMSJDCE))
                 {
                     updateCommand += "QMZMYEYQMSJDCE = @QMZMYEYQMSJDCE,";
                     paramList.Add(new OleDbParameter("@QMZMYEYQMSJDCE",entity.QMZMYEYQMSJDCE));
                 }
                // Removes the comma that follows the final assignment.
                updateCommand = updateCommand.Substring(0, updateCommand.Length - 1);
                // ZJ is excluded from SET and serves only as the row selector; its parameter goes
                // last because its placeholder ends the text.
                updateCommand += " where ZJ = @ZJ";
                // Example: BBXMMC set with ZJ "k" yields set BBXMMC = @BBXMMC where ZJ = @ZJ,
                // bound as BBXMMC then ZJ.
                paramList.Add(new OleDbParameter("@ZJ",entity.ZJ));

                return ExecuteCompilation(updateCommand, paramList, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除指定的 [UC_SB_JRQYCWBB_XQYFZ_DQTZDPL]
        /// </summary>
        /// <param name="deleteGUID">[UC_SB_JRQYCWBB_XQYFZ_DQTZDPL]的标识</param>
        /// <returns></returns>

        public int DeleteUC_SB_JRQYCWBB_XQYFZ_DQTZDPL(string deleteGUID)
        {
            try
            {
                // Deletes by exact key, affecting only rows whose ZJ equals the argument.
                string deleteCondition = "delete from [UC_SB_JRQYCWBB_XQYFZ_DQTZDPL] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@DeleteGUID",deleteGUID));

                // Whatever ExecuteCompilation returns is handed straight back.
                return ExecuteCompilation(deleteCondition, paramList, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


 		 		 							/// <summary>
        /// 删除指定的 [UC_SB_JRQYCWBB_XQYFZ_DQTZDPL]
        /// </summary>
        /// <param name="CZWDBH">[UC_SB_JRQYCWBB_XQYFZ_DQTZDPL]的标识</param>
        /// <returns></returns>

        public int DeleteUC_SB_JRQYCWBB_XQYFZ_DQTZDPLByCZWDBH(string CZWDBH)
        {
            try
            {
                // Filters by CZWDBH equality, not the key, so all rows sharing that CZWDBH go in
                // one statement; the filtered search uses a substring match on this column
                // instead.
                string deleteCondition = "delete from [UC_SB_JRQYCWBB_XQYFZ_DQTZDPL] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@CZWDBH",CZWDBH));

                return ExecuteCompilation(deleteCondition, paramList, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
 
    }
}
