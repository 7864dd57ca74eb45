/*
 * Reads and writes rows of the SB_WHSYJSF_YSFWJCXMQD table through OLE DB, by building SQL text
 * with positional "?" placeholders and handing it, with a parallel list of parameters, to the
 * inherited ExecuteQuery or ExecuteCompilation helpers. Queries map result columns onto
 * SB_WHSYJSF_YSFWJCXMQDEntity through the shared entityMap, which the constructor fills once per
 * instance. ZJ acts as the row key for lookup, update and single delete, while CZWDBH allows
 * deleting a group of rows at once. Every method rethrows any exception from SQL building or
 * execution to its caller.
 */
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// Each public method builds its own command and parameter list, so calls on one instance share
    /// no state other than entityMap, which is only read after construction.
    /// </summary>
    public class SB_WHSYJSF_YSFWJCXMQDDAL : BaseDAL
    {
          
        //关系映射表，只有entity字段名称与数据表字段名称不一致时
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
      
        /// <summary>
        /// Every entry maps a column name to the same name, so all eleven entity properties are
        /// registered for mapping even though none is renamed; a new column needs both an entry
        /// here and matching branches in the methods below.
        /// </summary>
        public SB_WHSYJSF_YSFWJCXMQDDAL()
        {
            entityMap.Add("ZJ","ZJ");
            entityMap.Add("CZWDBH","CZWDBH");
            entityMap.Add("CZWDXH","CZWDXH");
            entityMap.Add("BBXMBM","BBXMBM");
            entityMap.Add("BBXMMC","BBXMMC");
            entityMap.Add("KPFNSRSBH","KPFNSRSBH");
            entityMap.Add("KPFDWMC","KPFDWMC");
            entityMap.Add("FWXMMC","FWXMMC");
            entityMap.Add("PZZL","PZZL");
            entityMap.Add("PZHM","PZHM");
            entityMap.Add("JE","JE");
        }


        /// <summary>
        /// 根据主键查询SB_WHSYJSF_YSFWJCXMQD
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_WHSYJSF_YSFWJCXMQDEntity QuerySB_WHSYJSF_YSFWJCXMQDByGUID(string queryGUID)
        {
            try
            {
                // The single "?" is bound by position, not by name.
                string queryStr = "select * from SB_WHSYJSF_YSFWJCXMQD where ZJ = ?";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // OLE DB binds "?" placeholders in the order parameters are added, so the name
                // "QueryGUID" does not need to match the column name ZJ.
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));

                 // Every row matching the key is loaded, but only the first is returned.
                 List<SB_WHSYJSF_YSFWJCXMQDEntity> entity =  ExecuteQuery<SB_WHSYJSF_YSFWJCXMQDEntity>(queryStr, parameters, CommandType.Text, entityMap);
                 // If no row matches, null is returned rather than an empty entity, so callers
                 // must check for null.
                 if (entity.Count > 0)
                 {
                     return entity[0];
                 }
                 return null;
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有SB_WHSYJSF_YSFWJCXMQD
        /// </summary>
        /// <returns></returns>
        public List<SB_WHSYJSF_YSFWJCXMQDEntity> QuerySB_WHSYJSF_YSFWJCXMQDAll()
        {
            try
            {
                string queryStr = "select * from SB_WHSYJSF_YSFWJCXMQD";

                // The query has no parameters, so the overload without a parameter list is used.
                List<SB_WHSYJSF_YSFWJCXMQDEntity> entity = ExecuteQuery<SB_WHSYJSF_YSFWJCXMQDEntity>(queryStr, CommandType.Text, entityMap);
                // An empty table yields null instead of an empty list, and callers iterating the
                // result must handle that.
                if (entity.Count > 0)
                {
                    return entity;
                }
                return null;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 根据条件查询
        /// </summary>
        /// <returns></returns>
        public List<SB_WHSYJSF_YSFWJCXMQDEntity> ScreenSB_WHSYJSF_YSFWJCXMQD(SB_WHSYJSF_YSFWJCXMQDEntity entity)
        {
            try
            {                
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // "where 1=1" lets each optional filter be appended as " and ..." without tracking
                // whether it is the first condition; if no property is set, every row is returned.
                string queryStr = "select * from SB_WHSYJSF_YSFWJCXMQD where 1=1";


                // String filters apply only when the value is neither null nor empty, so an empty
                // string means "no filter" rather than "match empty column".
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    queryStr += " and ZJ = ?";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryStr += " and CZWDBH = ?";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // CZWDXH and JE are checked only against null, so any non-null value, zero
                // included, becomes an exact-match filter.
                if (entity.CZWDXH!=null)
                {
                    queryStr += " and CZWDXH = ?";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The value is wrapped in "%" wildcards by SQL string concatenation with the
                    // "||" operator, giving a substring match; for example BBXMBM "12" matches
                    // stored values "A12" and "120".
                    queryStr += " and BBXMBM like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    queryStr += " and BBXMMC like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.KPFNSRSBH))
                {
                    queryStr += " and KPFNSRSBH like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("KPFNSRSBH", entity.KPFNSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.KPFDWMC))
                {
                    queryStr += " and KPFDWMC like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("KPFDWMC", entity.KPFDWMC));
                }
                if (!string.IsNullOrEmpty(entity.FWXMMC))
                {
                    queryStr += " and FWXMMC like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("FWXMMC", entity.FWXMMC));
                }
                if (!string.IsNullOrEmpty(entity.PZZL))
                {
                    queryStr += " and PZZL like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("PZZL", entity.PZZL));
                }
                if (!string.IsNullOrEmpty(entity.PZHM))
                {
                    queryStr += " and PZHM like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("PZHM", entity.PZHM));
                }
                if (entity.JE != null)
                {
                    queryStr += " and JE = ?";
                    parameters.Add(new OleDbParameter("JE", entity.JE));
                }
                 // Placeholders were appended in the same order as parameters, which positional
                 // binding requires; a filter added later must append both its SQL and its
                 // parameter in one branch.
                 List<SB_WHSYJSF_YSFWJCXMQDEntity> result = ExecuteQuery<SB_WHSYJSF_YSFWJCXMQDEntity>(queryStr, parameters, CommandType.Text, entityMap);
                 // No match returns null, not an empty list, as in the other query methods.
                 if (result.Count > 0)
                 {
                     return result;
                 }
                 return null;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 新增SB_WHSYJSF_YSFWJCXMQD
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_WHSYJSF_YSFWJCXMQD(SB_WHSYJSF_YSFWJCXMQDEntity entity)
        {
            try
            {
                // The column list and the values list are built in two passes with the same
                // conditions in the same order, so the nth column always lines up with the nth
                // placeholder and parameter.
                string insertStr = "insert into SB_WHSYJSF_YSFWJCXMQD(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertStr += "ZJ,";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertStr += "CZWDBH,";
                }
                // Unset properties are left out of the statement entirely, so those columns take
                // whatever the database supplies on insert rather than an explicit NULL.
                if (entity.CZWDXH!=null)
                {
                    insertStr += "CZWDXH,";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insertStr += "BBXMBM,";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insertStr += "BBXMMC,";
                }
                if (!string.IsNullOrEmpty(entity.KPFNSRSBH))
                {
                    insertStr += "KPFNSRSBH,";
                }
                if (!string.IsNullOrEmpty(entity.KPFDWMC))
                {
                    insertStr += "KPFDWMC,";
                }
                if (!string.IsNullOrEmpty(entity.FWXMMC))
                {
                    insertStr += "FWXMMC,";
                }
                if (!string.IsNullOrEmpty(entity.PZZL))
                {
                    insertStr += "PZZL,";
                }
                if (!string.IsNullOrEmpty(entity.PZHM))
                {
                    insertStr += "PZHM,";
                }
                if (entity.JE != null)
                {
                    insertStr += "JE,";
                }

                // Removes the trailing comma left by the last included column; for example "insert
                // into SB_WHSYJSF_YSFWJCXMQD(ZJ,JE," becomes "...(ZJ,JE".
                insertStr = insertStr.Substring(0, insertStr.Length - 1);

                insertStr += ") values (";

                // The parameter list is filled here, in the second pass, so its order follows the
                // values placeholders.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertStr += "?,";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertStr += "?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH!=null)
                {
                    insertStr += "?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insertStr += "?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insertStr += "?,";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.KPFNSRSBH))
                {
                    insertStr += "?,";
                    parameters.Add(new OleDbParameter("KPFNSRSBH", entity.KPFNSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.KPFDWMC))
                {
                    insertStr += "?,";
                    parameters.Add(new OleDbParameter("KPFDWMC", entity.KPFDWMC));
                }
                if (!string.IsNullOrEmpty(entity.FWXMMC))
                {
                    insertStr += "?,";
                    parameters.Add(new OleDbParameter("FWXMMC", entity.FWXMMC));
                }
                if (!string.IsNullOrEmpty(entity.PZZL))
                {
                    insertStr += "?,";
                    parameters.Add(new OleDbParameter("PZZL", entity.PZZL));
                }
                if (!string.IsNullOrEmpty(entity.PZHM))
                {
                    insertStr += "?,";
                    parameters.Add(new OleDbParameter("PZHM", entity.PZHM));
                }
                if (entity.JE != null)
                {
                    insertStr += "?,";
                    parameters.Add(new OleDbParameter("JE", entity.JE));
                }

                // Trims the final "?," comma in the same way, so an entity with ZJ and JE set
                // yields "(ZJ,JE) values (?,?)".
                insertStr = insertStr.Substring(0, insertStr.Length - 1);
                insertStr += ")";


                // The result is whatever the inherited ExecuteCompilation returns for the
                // statement.
                return ExecuteCompilation(insertStr, parameters, CommandType.Text);    

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改SB_WHSYJSF_YSFWJCXMQD
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateSB_WHSYJSF_YSFWJCXMQD(SB_WHSYJSF_YSFWJCXMQDEntity entity)
        {
            try
            {
                // Unlike insert, every non-key column is always written, so the statement shape is
                // fixed and an unset property overwrites the stored value with NULL.
                string updateStr = "update SB_WHSYJSF_YSFWJCXMQD set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // Null and empty strings are both stored as NULL through DBNull.Value.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    updateStr += "CZWDBH = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // DBNull.Value is used because a plain null parameter value does not send a
                    // database NULL through OLE DB.
                    updateStr += "CZWDBH = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH!=null)
                {
                    updateStr += "CZWDXH = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    updateStr += "CZWDXH = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    updateStr += "BBXMBM = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    updateStr += "BBXMBM = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    updateStr += "BBXMMC = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    updateStr += "BBXMMC = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.KPFNSRSBH))
                {
                    updateStr += "KPFNSRSBH = ?,";
                    parameters.Add(new OleDbParameter("KPFNSRSBH", entity.KPFNSRSBH));
                }
                else
                {
                    updateStr += "KPFNSRSBH = ?,";
                    parameters.Add(new OleDbParameter("KPFNSRSBH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.KPFDWMC))
                {
                    updateStr += "KPFDWMC = ?,";
                    parameters.Add(new OleDbParameter("KPFDWMC", entity.KPFDWMC));
                }
                else
                {
                    updateStr += "KPFDWMC = ?,";
                    parameters.Add(new OleDbParameter("KPFDWMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.FWXMMC))
                {
                    updateStr += "FWXMMC = ?,";
                    parameters.Add(new OleDbParameter("FWXMMC", entity.FWXMMC));
                }
                else
                {
                    updateStr += "FWXMMC = ?,";
                    parameters.Add(new OleDbParameter("FWXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.PZZL))
                {
                    updateStr += "PZZL = ?,";
                    parameters.Add(new OleDbParameter("PZZL", entity.PZZL));
                }
                else
                {
                    updateStr += "PZZL = ?,";
                    parameters.Add(new OleDbParameter("PZZL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.PZHM))
                {
                    updateStr += "PZHM = ?,";
                    parameters.Add(new OleDbParameter("PZHM", entity.PZHM));
                }
                else
                {
                    updateStr += "PZHM = ?,";
                    parameters.Add(new OleDbParameter("PZHM", DBNull.Value));
                }
                if (entity.JE != null)
                {
                    updateStr += "JE = ?,";
                    parameters.Add(new OleDbParameter("JE", entity.JE));
                }
                else
                {
                    updateStr += "JE = ?,";
                    parameters.Add(new OleDbParameter("JE", DBNull.Value));
                }

                // Removes the trailing comma after the last "JE = ?," before the key condition is
                // appended.
                updateStr = updateStr.Substring(0, updateStr.Length - 1);
                updateStr += " where ZJ = ?";

                // The key parameter goes last because its "?" is the last placeholder in the
                // statement; ZJ itself is never changed by this method.
                parameters.Add(new OleDbParameter("ZJ", entity.ZJ));


                // Returns ExecuteCompilation's result; a ZJ that matches no row is passed to it
                // like any other value.
                return ExecuteCompilation(updateStr, parameters, CommandType.Text);    

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除SB_WHSYJSF_YSFWJCXMQD
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteSB_WHSYJSF_YSFWJCXMQD(string deleteGUID)
        {
            try
            {
                // Deletes by primary key, binding deleteGUID positionally to the single
                // placeholder.
                string deleteStr = "delete from SB_WHSYJSF_YSFWJCXMQD where ZJ = ?";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return ExecuteCompilation(deleteStr, parameters, CommandType.Text);    

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 根据CZWDBH删除SB_WHSYJSF_YSFWJCXMQD
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteSB_WHSYJSF_YSFWJCXMQDByCZWDBH(string CZWDBH)
        {
            try
            {
                // Matches CZWDBH exactly, so every row sharing that value is removed in one
                // statement, not only one row.
                string deleteStr = "delete from SB_WHSYJSF_YSFWJCXMQD where CZWDBH = ?";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("CZWDBH", CZWDBH));

                // Returns ExecuteCompilation's result for the delete, as the other write methods
                // do.
                return ExecuteCompilation(deleteStr, parameters, CommandType.Text);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }

}
