/*
 * Reads and writes rows of the table UC_SB_YBNSR_ZZSDXQYFZJG_MX2 over OLE DB, with ZJ as the row
 * key. Each method builds SQL text plus a list of OleDbParameter objects and hands them to
 * inherited helpers. Selects go through ExecuteQuery together with entityMap, and inserts, updates
 * and deletes go through ExecuteCompilation, whose int result is returned as is. The only shared
 * state is entityMap, filled once in the constructor and read by every select. The select methods
 * return null rather than an empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;
namespace Mibeto.KJPT.ClientDAL {
    public class UC_SB_YBNSR_ZZSDXQYFZJG_MX2DAL: VATBaseDAL{
        /// <summary>
        /// Passed to ExecuteQuery on every select to pair table columns with entity properties.
        /// Each key here is the same as its value, so columns and properties carry identical names.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        public UC_SB_YBNSR_ZZSDXQYFZJG_MX2DAL(){
            // Dictionary.Add throws on a duplicate key, so listing a column twice would make the
            // constructor throw.
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("JE", "JE");
            entityMap.Add("JXSE", "JXSE");
            entityMap.Add("PZZLDM", "PZZLDM");
            entityMap.Add("PZZLMC", "PZZLMC");
            entityMap.Add("RZJHYF", "RZJHYF");
            entityMap.Add("SKSBJSFWF", "SKSBJSFWF");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        ///根据id查询
        /// </summary>
        public UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity QueryUC_SB_YBNSR_ZZSDXQYFZJG_MX2ByGUID(string queryGUID) {
            try{	
                // Matches ZJ exactly, unlike the filtered search, which matches ZJ by substring.
                string commandText = "select * from [UC_SB_YBNSR_ZZSDXQYFZJG_MX2] where [ZJ] = @QueryGUID";
                var parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity> results = ExecuteQuery<UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity>(commandText, parameters, CommandType.Text, entityMap);
                // If several rows share the same ZJ, only the first row ExecuteQuery returns is
                // used. With no row the result is null, so callers must check for null.
                if (results.Count > 0) {
                    return results[0];
                }
                else {
                    return null;
                }
            }
            catch (Exception ex){
                throw ex;
            }
        }

        /// <summary>
        ///查询
        /// </summary>
        public List<UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity> QueryUC_SB_YBNSR_ZZSDXQYFZJG_MX2All() {
            try{	
                string commandText = "select * from [UC_SB_YBNSR_ZZSDXQYFZJG_MX2]";
              	// Uses the ExecuteQuery overload without parameters, since the statement has no
              	// placeholders.
              	List<UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity> results = ExecuteQuery<UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity>(commandText, CommandType.Text, entityMap);
                // An empty table yields null rather than an empty list.
                if (results.Count > 0) {
                    return results;
                }
                else {
                    return null;
                }
            }
            catch (Exception ex){
                throw ex ;
            }
        }

        /// <summary>
        ///根据条件查询
        /// </summary>
        public List<UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity> ScreenUC_SB_YBNSR_ZZSDXQYFZJG_MX2(UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity entity){
            try {
                // The entity must not be null, because every filter below reads its properties
                // directly.
                var parameters = new List<OleDbParameter>();
                // "where 1=1" lets every optional filter be appended as " and ...". For example,
                // BZ = "a" and CZWDXH = 3 give "... where 1=1 and [BZ] like '%'+@BZ+'%' and
                // [CZWDXH] = @CZWDXH order by [CZWDXH]" with the parameters @BZ and @CZWDXH in
                // that order.
                string commandText = "select * from [UC_SB_YBNSR_ZZSDXQYFZJG_MX2] where 1=1";
                // String fields that are null or empty add no filter. Non-empty ones become
                // substring matches, because the wildcards are joined around the value in SQL. A %
                // or _ inside the value therefore also acts as a wildcard.
                if (!string.IsNullOrEmpty(entity.BZ)) {
                    commandText += " and [BZ] like '%'+@BZ+'%'";
                    parameters.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH)) {
                    commandText += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null and compared with equality, not LIKE. Any
                // non-null value, including zero, filters.
                if (entity.CZWDXH != null) {
                    commandText += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.JE)) {
                    commandText += " and [JE] like '%'+@JE+'%'";
                    parameters.Add(new OleDbParameter("@JE", entity.JE));
                }
                if (!string.IsNullOrEmpty(entity.JXSE)) {
                    commandText += " and [JXSE] like '%'+@JXSE+'%'";
                    parameters.Add(new OleDbParameter("@JXSE", entity.JXSE));
                }
                if (!string.IsNullOrEmpty(entity.PZZLDM)) {
                    commandText += " and [PZZLDM] like '%'+@PZZLDM+'%'";
                    parameters.Add(new OleDbParameter("@PZZLDM", entity.PZZLDM));
                }
                if (!string.IsNullOrEmpty(entity.PZZLMC)) {
                    commandText += " and [PZZLMC] like '%'+@PZZLMC+'%'";
                    parameters.Add(new OleDbParameter("@PZZLMC", entity.PZZLMC));
                }
                if (!string.IsNullOrEmpty(entity.RZJHYF)) {
                    commandText += " and [RZJHYF] like '%'+@RZJHYF+'%'";
                    parameters.Add(new OleDbParameter("@RZJHYF", entity.RZJHYF));
                }
                if (!string.IsNullOrEmpty(entity.SKSBJSFWF)) {
                    commandText += " and [SKSBJSFWF] like '%'+@SKSBJSFWF+'%'";
                    parameters.Add(new OleDbParameter("@SKSBJSFWF", entity.SKSBJSFWF));
                }
                // ZJ is matched by substring here, so a partial key can return several rows.
                if (!string.IsNullOrEmpty(entity.ZJ)) {
                    commandText += " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Rows come back ordered by CZWDXH.
                commandText += " order by [CZWDXH]";
                // OLE DB binds parameters by position, so parameters must be added in the same
                // order their placeholders appear in commandText, as each if block does.
                List<UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity> results = ExecuteQuery<UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity>(commandText, parameters, CommandType.Text, entityMap);
                // No matching rows give null, not an empty list.
                if (results.Count > 0) {
                    return results;
                }
                else {
                    return null;
                }
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        ///添加
        /// </summary>
        public int InsertUC_SB_YBNSR_ZZSDXQYFZJG_MX2(UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity entity){
            try{
                // Only fields that are set get a column in the list, so unset columns are left to
                // whatever the database supplies on insert.
                string commandText = "insert into [UC_SB_YBNSR_ZZSDXQYFZJG_MX2](";
                if (!string.IsNullOrEmpty(entity.BZ)) {
                    commandText += "[BZ],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH)) {
                    commandText += "[CZWDBH],";
                }
                if (entity.CZWDXH != null) {
                    commandText += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.JE)) {
                    commandText += "[JE],";
                }
                if (!string.IsNullOrEmpty(entity.JXSE)) {
                    commandText += "[JXSE],";
                }
                if (!string.IsNullOrEmpty(entity.PZZLDM)) {
                    commandText += "[PZZLDM],";
                }
                if (!string.IsNullOrEmpty(entity.PZZLMC)) {
                    commandText += "[PZZLMC],";
                }
                if (!string.IsNullOrEmpty(entity.RZJHYF)) {
                    commandText += "[RZJHYF],";
                }
                if (!string.IsNullOrEmpty(entity.SKSBJSFWF)) {
                    commandText += "[SKSBJSFWF],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ)) {
                    commandText += "[ZJ],";
                }
                // Drops the trailing comma left by the last appended column. This relies on at
                // least one field being set; with none, it would cut the opening parenthesis
                // instead.
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += ") values (";
                // This second pass must test exactly the same conditions in the same order as the
                // column pass, so each placeholder lines up with its column and with its
                // positional parameter. With only BZ and ZJ set, the result is "insert into
                // [UC_SB_YBNSR_ZZSDXQYFZJG_MX2]([BZ],[ZJ]) values (@BZ,@ZJ)".
                var parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BZ)) {
                    commandText += "@BZ,";
                    parameters.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH)) {
                    commandText += "@CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null) {
                    commandText += "@CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.JE)) {
                    commandText += "@JE,";
                    parameters.Add(new OleDbParameter("@JE", entity.JE));
                }
                if (!string.IsNullOrEmpty(entity.JXSE)) {
                    commandText += "@JXSE,";
                    parameters.Add(new OleDbParameter("@JXSE", entity.JXSE));
                }
                if (!string.IsNullOrEmpty(entity.PZZLDM)) {
                    commandText += "@PZZLDM,";
                    parameters.Add(new OleDbParameter("@PZZLDM", entity.PZZLDM));
                }
                if (!string.IsNullOrEmpty(entity.PZZLMC)) {
                    commandText += "@PZZLMC,";
                    parameters.Add(new OleDbParameter("@PZZLMC", entity.PZZLMC));
                }
                if (!string.IsNullOrEmpty(entity.RZJHYF)) {
                    commandText += "@RZJHYF,";
                    parameters.Add(new OleDbParameter("@RZJHYF", entity.RZJHYF));
                }
                if (!string.IsNullOrEmpty(entity.SKSBJSFWF)) {
                    commandText += "@SKSBJSFWF,";
                    parameters.Add(new OleDbParameter("@SKSBJSFWF", entity.SKSBJSFWF));
                }
                // ZJ is not generated here. A row gets a key only if the caller set entity.ZJ.
                if (!string.IsNullOrEmpty(entity.ZJ)) {
                    commandText += "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Removes the comma after the last placeholder before the list is closed.
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += ")";

                // Returns whatever ExecuteCompilation returns for the statement.
                return ExecuteCompilation(commandText, parameters, CommandType.Text);
                
            } catch (Exception ex){
                throw ex;
            }
        }

        /// <summary>
        ///更新
        /// </summary>
        public int UpdateUC_SB_YBNSR_ZZSDXQYFZJG_MX2(UC_SB_YBNSR_ZZSDXQYFZJG_MX2Entity entity){
            try{
                // Every column except ZJ is written, whatever the entity holds. A null or empty
                // field sets its column to DBNull, so an update from a partly filled entity clears
                // the columns it leaves empty.
                string commandText = "update [UC_SB_YBNSR_ZZSDXQYFZJG_MX2] set ";
                var parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BZ)) {
                    commandText += "[BZ] = @BZ,";
                    parameters.Add(new OleDbParameter("@BZ", entity.BZ));
                } else {
                    commandText += "[BZ] = @BZ,";
                    parameters.Add(new OleDbParameter("@BZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH)) {
                    commandText += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                } else {
                    commandText += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is null-checked rather than string-checked, matching how the other
                // methods treat it.
                if (entity.CZWDXH != null) {
                    commandText += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                } else {
                    commandText += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JE)) {
                    commandText += "[JE] = @JE,";
                    parameters.Add(new OleDbParameter("@JE", entity.JE));
                } else {
                    commandText += "[JE] = @JE,";
                    parameters.Add(new OleDbParameter("@JE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JXSE)) {
                    commandText += "[JXSE] = @JXSE,";
                    parameters.Add(new OleDbParameter("@JXSE", entity.JXSE));
                } else {
                    commandText += "[JXSE] = @JXSE,";
                    parameters.Add(new OleDbParameter("@JXSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.PZZLDM)) {
                    commandText += "[PZZLDM] = @PZZLDM,";
                    parameters.Add(new OleDbParameter("@PZZLDM", entity.PZZLDM));
                } else {
                    commandText += "[PZZLDM] = @PZZLDM,";
                    parameters.Add(new OleDbParameter("@PZZLDM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.PZZLMC)) {
                    commandText += "[PZZLMC] = @PZZLMC,";
                    parameters.Add(new OleDbParameter("@PZZLMC", entity.PZZLMC));
                } else {
                    commandText += "[PZZLMC] = @PZZLMC,";
                    parameters.Add(new OleDbParameter("@PZZLMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.RZJHYF)) {
                    commandText += "[RZJHYF] = @RZJHYF,";
                    parameters.Add(new OleDbParameter("@RZJHYF", entity.RZJHYF));
                } else {
                    commandText += "[RZJHYF] = @RZJHYF,";
                    parameters.Add(new OleDbParameter("@RZJHYF", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SKSBJSFWF)) {
                    commandText += "[SKSBJSFWF] = @SKSBJSFWF,";
                    parameters.Add(new OleDbParameter("@SKSBJSFWF", entity.SKSBJSFWF));
                } else {
                    commandText += "[SKSBJSFWF] = @SKSBJSFWF,";
                    parameters.Add(new OleDbParameter("@SKSBJSFWF", DBNull.Value));
                }
                // Removes the trailing comma. Every branch appends one assignment, so at least
                // nine assignments precede it.
                commandText = commandText.Substring(0, commandText.Length - 1);
                // The key is matched exactly. Its parameter is added last because its placeholder
                // comes after all the SET placeholders in the positional order.
                commandText += " where ZJ = @ZJ";
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return ExecuteCompilation(commandText, parameters, CommandType.Text);
                
            }catch (Exception ex){
                throw ex;
            }
        }
        /// <summary>
        ///删除
        /// </summary>
        public int DeleteUC_SB_YBNSR_ZZSDXQYFZJG_MX2(string deleteGUID){
            try{
            	// Removes at most the rows whose ZJ equals deleteGUID exactly.
            	string commandText = "delete from [UC_SB_YBNSR_ZZSDXQYFZJG_MX2] where [ZJ] = @DeleteGUID";
                var parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(commandText, parameters, CommandType.Text);
            } catch (Exception ex) {
                throw ex;
            }
        }
        /// <summary>
        ///删除
        /// </summary>
        public int DeleteUC_SB_YBNSR_ZZSDXQYFZJG_MX2ByCZWDBH(string CZWDBH) {
            try{
                // Removes every row with this CZWDBH, which can be many rows, unlike the delete by
                // ZJ.
                string commandText = "delete from [UC_SB_YBNSR_ZZSDXQYFZJG_MX2] where [CZWDBH] = @CZWDBH";
                var parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // Returns whatever ExecuteCompilation reports for the delete.
                return ExecuteCompilation(commandText, parameters, CommandType.Text);
            } catch (Exception ex) {
                throw ex;
            }
        }
    }
}
