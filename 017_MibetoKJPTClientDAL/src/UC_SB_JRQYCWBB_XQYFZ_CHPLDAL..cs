/*
 * Reads and writes rows of the [UC_SB_JRQYCWBB_XQYFZ_CHPL] table through the query and command
 * helpers inherited from JRQYBaseDAL, building each SQL statement as text with OLE DB parameters.
 * The constructor fills entityMap once, and every read passes that same map to ExecuteQuery along
 * with the SQL. Writes go through ExecuteCompilation and hand back its integer result. The key
 * lookup, the full read and the filtered search return null instead of an empty list when nothing
 * matches. Insert and update touch only the fields the entity has set, and [ZJ] is the column that
 * selects a single row for lookup, update and delete.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Each instance keeps its own entityMap and no other state, so calls on one instance do not
    /// affect each other.
    /// </summary>
    public   class UC_SB_JRQYCWBB_XQYFZ_CHPLDAL : JRQYBaseDAL
    {
        /// <summary>
        /// Maps each of the eight column names to an identical name; the same map is handed
        /// unchanged to every ExecuteQuery call in the class.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();  //实体映射
        public UC_SB_JRQYCWBB_XQYFZ_CHPLDAL()
        {
                  // Dictionary.Add throws ArgumentException on a repeated key, so each column name
                  // must appear once here or the constructor fails.
                  entityMap.Add("BBXMBM","BBXMBM");
        entityMap.Add("BBXMMC","BBXMMC");
        entityMap.Add("CZWDBH","CZWDBH");
        entityMap.Add("CZWDXH","CZWDXH");
        entityMap.Add("QMSJ","QMSJ");
        entityMap.Add("QMZMYE","QMZMYE");
        entityMap.Add("QMZMYEYQMSJDCE","QMZMYEYQMSJDCE");
        // ZJ is the column that the GUID lookup, the update and the first delete method filter on.
        entityMap.Add("ZJ","ZJ");
        }


        /// <summary>
        /// 根据Guid查询实体
        /// </summary>
        /// <param name="queryGUID">Guid</param>
        /// <returns></returns>


        public UC_SB_JRQYCWBB_XQYFZ_CHPLEntity QueryUC_SB_JRQYCWBB_XQYFZ_CHPLByGUID(string queryGUID)
        {
            try
            {
                 // Exact match on [ZJ]; the GUID is bound as a parameter instead of being spliced
                 // into the SQL text.
                 string queryCondition = "select * from [UC_SB_JRQYCWBB_XQYFZ_CHPL] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@QueryGUID",queryGUID));

                // Uses the ExecuteQuery overload that takes a parameter list; the unfiltered read
                // below uses the one without.
                List<UC_SB_JRQYCWBB_XQYFZ_CHPLEntity> list = ExecuteQuery<UC_SB_JRQYCWBB_XQYFZ_CHPLEntity>(queryCondition, paramList, CommandType.Text, entityMap);

                if (list.Count > 0)
                {
                    // If several rows carry the same ZJ, only the first returned is used, and with
                    // no ORDER BY the database decides which one that is.
                    return list[0];
                }

                // No match yields null, so callers must check for null before reading fields.
                return null;
            }
            catch (System.Exception ex)
            {
                // Any failure from building or running the query is rethrown to the caller;
                // nothing is logged or swallowed here.
                throw ex;
            }
        }


        /// <summary>
        /// 查询所有UC_SB_JRQYCWBB_XQYFZ_CHPL
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_JRQYCWBB_XQYFZ_CHPLEntity> QueryUC_SB_JRQYCWBB_XQYFZ_CHPLAll()
        {
            try
            {

                 // No WHERE and no ORDER BY, so every row is read in whatever order the database
                 // returns it.
                 string queryCondition = "select * from [UC_SB_JRQYCWBB_XQYFZ_CHPL]";
                List<UC_SB_JRQYCWBB_XQYFZ_CHPLEntity> list = ExecuteQuery<UC_SB_JRQYCWBB_XQYFZ_CHPLEntity>(queryCondition, CommandType.Text, entityMap);

                if (list.Count > 0)
                {
                    return list;
                }

                // An empty table gives null rather than an empty list, as in the other read
                // methods.
                return null;
            }
            catch (System.Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 根据条件查询符合该条件的所有UC_SB_JRQYCWBB_XQYFZ_CHPL
        /// </summary>
        /// <param name="entity">条件实体</param>
        /// <returns></returns>
        public List<UC_SB_JRQYCWBB_XQYFZ_CHPLEntity> ScreenUC_SB_JRQYCWBB_XQYFZ_CHPL(UC_SB_JRQYCWBB_XQYFZ_CHPLEntity entity)
        {
            try
            {
                // Each parameter is added right after its placeholder is appended, so list order
                // always matches text order, which OLE DB relies on because it binds command
                // parameters by position.
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // The always-true 1=1 lets every optional filter below begin with " and" whichever
                // ones are present; an entity with nothing set therefore reads the whole table.
                // The entity itself must not be null, since its members are read directly.
                string queryCondition = "select * from [UC_SB_JRQYCWBB_XQYFZ_CHPL] where 1=1";

                                // Null or empty text fields are skipped. Text filters are
                                // substring matches: BBXMBM "01" adds [BBXMBM] like
                                // '%'+@BBXMBM+'%' and matches "A01B" as well as "01".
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
                // CZWDXH is tested against null, not emptiness, and compared with =, so it is an
                // exact match, unlike the like filters around it.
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
                // ZJ is also matched as a substring here, so a partial key can return several
                // rows, unlike the exact lookup by GUID.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    queryCondition += " and [ZJ] like '%'+@ZJ+'%'";
                    paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Filtered results are sorted by CZWDXH, while the unfiltered read has no
                // ordering.
                queryCondition += " order by CZWDXH";
    // Example: BBXMMC "X" and CZWDXH 3 give where 1=1 and [BBXMMC] like '%'+@BBXMMC+'%' and
    // [CZWDXH] = @CZWDXH order by CZWDXH, with the two parameters in that order.
    List<UC_SB_JRQYCWBB_XQYFZ_CHPLEntity> list = ExecuteQuery<UC_SB_JRQYCWBB_XQYFZ_CHPLEntity>(queryCondition, paramList, CommandType.Text, entityMap);

                if (list.Count > 0)
                {
                    return list;
                }

                // No matching row returns null, not an empty list.
                return null;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// 创建新的UC_SB_JRQYCWBB_XQYFZ_CHPL
        /// </summary>
        /// <param name="entity">要创建的实体</param>
        /// <returns></returns>
        public int InsertUC_SB_JRQYCWBB_XQYFZ_CHPL(UC_SB_JRQYCWBB_XQYFZ_CHPLEntity entity)
        {
            try
            { 

                 // The column list and the values list are built in two passes that use the same
                 // tests in the same order, so the nth column always pairs with the nth
                 // placeholder and the nth parameter.
                 string insertCommand = "insert into [UC_SB_JRQYCWBB_XQYFZ_CHPL](";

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
                 // A null CZWDXH is left out, and an empty string in any text field counts as
                 // absent, so text columns are never inserted as empty strings here.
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
                 // ZJ is written only when the caller supplies it; this method generates no key
                 // value.
                 if (!string.IsNullOrEmpty(entity.ZJ))
                 {
                     insertCommand += "[ZJ],";
                 }
                  // Cuts the trailing comma left by the last column appended, before the list is
                  // closed.
                  insertCommand = insertCommand.Substring(0, insertCommand.Length - 1);
                 insertCommand += ") values (";

                List<OleDbParameter> paramList = new List<OleDbParameter>();

                 // Example: with only BBXMBM and ZJ set, the text becomes insert into
                 // [UC_SB_JRQYCWBB_XQYFZ_CHPL]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ) with two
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
                  // Same trim as for the column list, applied to the placeholder list.
                  insertCommand = insertCommand.Substring(0, insertCommand.Length - 1);
                 insertCommand += ")"; 


                // Returns whatever count ExecuteCompilation reports for the statement.
                return ExecuteCompilation(insertCommand, paramList, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 修改指定的UC_SB_JRQYCWBB_XQYFZ_CHPL
        /// </summary>
        /// <param name="entity">要修改的实体</param>
        /// <returns></returns>
        public int UpdateUC_SB_JRQYCWBB_XQYFZ_CHPL(UC_SB_JRQYCWBB_XQYFZ_CHPLEntity entity)
        {
            try
            {
                string updateCommand = "update [UC_SB_JRQYCWBB_XQYFZ_CHPL] set ";

                List<OleDbParameter> paramList = new List<OleDbParameter>();
                 // Only non-empty fields are assigned; a null or empty field keeps its stored
                 // value, so this method cannot clear a column to empty.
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
                // Drops the comma after the last assignment.
                updateCommand = updateCommand.Substring(0, updateCommand.Length - 1);
                // ZJ never appears in the SET list; it only selects the row, and its parameter is
                // added last to match its place at the end of the text.
                updateCommand += " where ZJ = @ZJ";
                // Example: QMSJ and QMZMYE set with ZJ "k" give set QMSJ = @QMSJ,QMZMYE = @QMZMYE
                // where ZJ = @ZJ, bound as QMSJ, QMZMYE, ZJ.
                paramList.Add(new OleDbParameter("@ZJ",entity.ZJ));

                return ExecuteCompilation(updateCommand, paramList, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除指定的 [UC_SB_JRQYCWBB_XQYFZ_CHPL]
        /// </summary>
        /// <param name="deleteGUID">[UC_SB_JRQYCWBB_XQYFZ_CHPL]的标识</param>
        /// <returns></returns>

        public int DeleteUC_SB_JRQYCWBB_XQYFZ_CHPL(string deleteGUID)
        {
            try
            {
                // Exact match on the key column, so only rows whose ZJ equals the argument are
                // removed.
                string deleteCondition = "delete from [UC_SB_JRQYCWBB_XQYFZ_CHPL] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@DeleteGUID",deleteGUID));

                // The base helper's result is returned as is.
                return ExecuteCompilation(deleteCondition, paramList, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


 		 		 							/// <summary>
        /// 删除指定的 [UC_SB_JRQYCWBB_XQYFZ_CHPL]
        /// </summary>
        /// <param name="CZWDBH">[UC_SB_JRQYCWBB_XQYFZ_CHPL]的标识</param>
        /// <returns></returns>

        public int DeleteUC_SB_JRQYCWBB_XQYFZ_CHPLByCZWDBH(string CZWDBH)
        {
            try
            {
                // Equality on CZWDBH rather than on the key, so one statement deletes every row
                // that carries that CZWDBH; the filtered search matches this column by substring,
                // but this delete does not.
                string deleteCondition = "delete from [UC_SB_JRQYCWBB_XQYFZ_CHPL] where [CZWDBH] = @CZWDBH";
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
