/*
 * Reads and writes rows of the table UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM through OLE DB. Each method
 * turns an entity or key into parameterised SQL text and hands it to the inherited ExecuteQuery or
 * ExecuteCompilation helper. Reads pass the shared entityMap so that result columns are matched to
 * entity properties. ZJ serves as the row key for the single-row query, the update and the first
 * delete, while the last delete removes rows by CZWDBH. The builders append SQL fragments and
 * parameters in one fixed column order, because OLE DB binds text-command parameters by position
 * rather than by name. An empty string, or a null CZWDXH, counts as "no value" in every builder.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM 数据访问对象
    /// </summary> 
    public class UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMDAL : VATBaseDAL
    {
        
        /// <summary>
        /// Column-to-property map handed to every ExecuteQuery call. Each key equals its value, so
        /// result columns bind to entity properties of the same name. It belongs to the instance
        /// and is filled only by the constructor.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Registers the fourteen table columns in the map. Dictionary.Add throws on a duplicate
        /// key, so a name must not be added twice. A new column needs one entry here, plus matching
        /// branches in the screen, insert and update builders.
        /// </summary>
        public UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMDAL()
        {
            
            entityMap.Add("BBXMBM","BBXMBM");
            entityMap.Add("BBXMMC","BBXMMC");
            entityMap.Add("BQFSE","BQFSE");
            entityMap.Add("BQSJDJSE","BQSJDJSE");
            entityMap.Add("BQYDJSE","BQYDJSE");
            entityMap.Add("BY1","BY1");
            entityMap.Add("CZWDBH","CZWDBH");
            entityMap.Add("CZWDXH","CZWDXH");
            entityMap.Add("JSXZDM","JSXZDM");
            entityMap.Add("JSXZMC","JSXZMC");
            entityMap.Add("LC","LC");
            entityMap.Add("QCYE","QCYE");
            entityMap.Add("QMYE","QMYE");
            entityMap.Add("ZJ","ZJ");
        }

        /// <summary>
        /// 根据主键查询
        /// 方法名：QueryUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMByGUID
        /// </summary>
        /// <returns>符合条件的对象</returns>
        public UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity QueryUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMByGUID(string queryGUID)
        {
            // Fetches the row whose ZJ equals queryGUID. The key is passed as a parameter, so its
            // text never becomes part of the SQL. If several rows share the value, only the first
            // one returned by ExecuteQuery is used, and with no ORDER BY the database decides that
            // order.
            try
            {
                // 对局部变量初始化
                string sqlString = "select * from [UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM] where [ZJ] = @QueryGUID";

                // The parameter is named @QueryGUID to match the text, but OLE DB binds it as the
                // single positional placeholder.
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> queryList = ExecuteQuery<UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>(sqlString, paramList, CommandType.Text, entityMap);

                // No match yields null rather than an empty entity, so callers must test for null
                // before reading fields.
                if (queryList.Count > 0)
                {
                    return queryList[0];
                }
                else
                {
                    return null;
                }
            }

            catch (Exception ex)
            {
                // Any failure from the helper propagates to the caller. Nothing is logged or
                // swallowed here.
                throw ex;
            }
        }

        /// <summary>
        /// 样本文档明细表(小规模简易申报明细表),查询符合条件的文档对象
        /// 方法名：QueryUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMAll
        /// </summary>
        /// <returns>符合条件的对象</returns>
        public List<UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> QueryUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMAll()
        {
            // Loads every row of the table, with no filter and no ordering.
            try
            {
                // 对局部变量初始化
                string sqlString = "select * from [UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM]";

                // This overload takes no parameter list, which matches a statement with no
                // placeholders.
                List<UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> queryList = ExecuteQuery<UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>(sqlString, CommandType.Text, entityMap);

                // An empty table yields null, not an empty list, so callers that iterate the
                // result must guard against null.
                if (queryList.Count > 0)
                {
                    return queryList;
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
        /// 样本文档明细表(小规模简易申报明细表),查询符合条件的文档对象
        /// 方法名：ScreenUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM
        /// </summary>
        /// <returns>符合条件的对象</returns>
        public List<UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> ScreenUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM(UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity entity)
        {
            // Builds a filter from whichever entity fields are filled in and returns the matching
            // rows. A null entity fails on the first field access, and that exception propagates
            // to the caller.
            try
            {
                // Filled in step with the SQL text below. Each condition that is appended adds
                // exactly one parameter.
                List<OleDbParameter> paramList = new List<OleDbParameter>();

                // The constant 1=1 lets each optional condition start with " and ", however many
                // come before it. With every field empty, no condition is added and the query
                // returns the whole table.
                string sqlString = "select * from [UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM] where 1=1";

                // Text fields are substring matches because the parameter is wrapped in % on both
                // sides, so a BBXMBM of "12" matches "0123". Only null or empty strings are
                // skipped, so a single space still adds a condition.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlString += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlString += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }

                if (!string.IsNullOrEmpty(entity.BQFSE))
                {
                    sqlString += " and [BQFSE] like '%'+@BQFSE+'%'";
                    paramList.Add(new OleDbParameter("@BQFSE", entity.BQFSE));
                }

                if (!string.IsNullOrEmpty(entity.BQSJDJSE))
                {
                    sqlString += " and [BQSJDJSE] like '%'+@BQSJDJSE+'%'";
                    paramList.Add(new OleDbParameter("@BQSJDJSE", entity.BQSJDJSE));
                }

                if (!string.IsNullOrEmpty(entity.BQYDJSE))
                {
                    sqlString += " and [BQYDJSE] like '%'+@BQYDJSE+'%'";
                    paramList.Add(new OleDbParameter("@BQYDJSE", entity.BQYDJSE));
                }

                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    sqlString += " and [BY1] like '%'+@BY1+'%'";
                    paramList.Add(new OleDbParameter("@BY1", entity.BY1));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                // CZWDXH is the only field tested against null instead of IsNullOrEmpty. It is
                // matched with =, so it needs an exact match, unlike the other fields.
                if (entity.CZWDXH != null)
                {
                    sqlString += " and [CZWDXH] = @CZWDXH";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.JSXZDM))
                {
                    sqlString += " and [JSXZDM] like '%'+@JSXZDM+'%'";
                    paramList.Add(new OleDbParameter("@JSXZDM", entity.JSXZDM));
                }

                if (!string.IsNullOrEmpty(entity.JSXZMC))
                {
                    sqlString += " and [JSXZMC] like '%'+@JSXZMC+'%'";
                    paramList.Add(new OleDbParameter("@JSXZMC", entity.JSXZMC));
                }

                if (!string.IsNullOrEmpty(entity.LC))
                {
                    sqlString += " and [LC] like '%'+@LC+'%'";
                    paramList.Add(new OleDbParameter("@LC", entity.LC));
                }

                if (!string.IsNullOrEmpty(entity.QCYE))
                {
                    sqlString += " and [QCYE] like '%'+@QCYE+'%'";
                    paramList.Add(new OleDbParameter("@QCYE", entity.QCYE));
                }

                if (!string.IsNullOrEmpty(entity.QMYE))
                {
                    sqlString += " and [QMYE] like '%'+@QMYE+'%'";
                    paramList.Add(new OleDbParameter("@QMYE", entity.QMYE));
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlString += " and [ZJ] like '%'+@ZJ+'%'";
                    paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Each condition adds its parameter right after its text, which keeps the two in
                // the same order for positional binding. For an entity with only BBXMMC "abc" and
                // CZWDXH 3, the text is "select * from [..] where 1=1 and [BBXMMC] like
                // '%'+@BBXMMC+'%' and [CZWDXH] = @CZWDXH", with its two parameters in that order.
                List<UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> screenList = ExecuteQuery<UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>(sqlString, paramList, CommandType.Text, entityMap);

                // As with the other list query, no match returns null instead of an empty list.
                if (screenList.Count > 0)
                {
                    return screenList;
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
        /// 样本文档明细表(小规模简易申报明细表),插入一条记录
        /// 方法名：InsertUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM
        /// </summary>
        /// <returns>成功条数</returns>
        public int InsertUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM(UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity entity)
        {
            // Inserts one row that holds only the fields carrying a value. Omitted columns get
            // whatever the table supplies for columns left out of an insert.
            try
            {
                // The opening parenthesis is part of this prefix. The column list is closed only
                // after its trailing comma is trimmed.
                string sqlString = "insert into [UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM](";
                // The column list is built first, using the same tests in the same order as the
                // values list below. This makes the nth column line up with the nth placeholder
                // and the nth parameter. Changing a condition in one half but not the other would
                // misalign them.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlString += "[BBXMBM],";
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlString += "[BBXMMC],";
                }

                if (!string.IsNullOrEmpty(entity.BQFSE))
                {
                    sqlString += "[BQFSE],";
                }

                if (!string.IsNullOrEmpty(entity.BQSJDJSE))
                {
                    sqlString += "[BQSJDJSE],";
                }

                if (!string.IsNullOrEmpty(entity.BQYDJSE))
                {
                    sqlString += "[BQYDJSE],";
                }

                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    sqlString += "[BY1],";
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString += "[CZWDBH],";
                }

                if (entity.CZWDXH != null)
                {
                    sqlString += "[CZWDXH],";
                }

                if (!string.IsNullOrEmpty(entity.JSXZDM))
                {
                    sqlString += "[JSXZDM],";
                }

                if (!string.IsNullOrEmpty(entity.JSXZMC))
                {
                    sqlString += "[JSXZMC],";
                }

                if (!string.IsNullOrEmpty(entity.LC))
                {
                    sqlString += "[LC],";
                }

                if (!string.IsNullOrEmpty(entity.QCYE))
                {
                    sqlString += "[QCYE],";
                }

                if (!string.IsNullOrEmpty(entity.QMYE))
                {
                    sqlString += "[QMYE],";
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlString += "[ZJ],";
                }


                // Every appended column ends with a comma, so the last character is dropped before
                // the list is closed. For example, "...([BBXMBM],[ZJ]," becomes
                // "...([BBXMBM],[ZJ]".
                sqlString = sqlString.Substring(0, sqlString.Length - 1);

                sqlString += ") values (";

                // Created only at this point, because the column half adds no parameters.
                List<OleDbParameter> paramList = new List<OleDbParameter>();

                // Placeholders and parameters are appended together, so their order cannot drift
                // apart within this half.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlString += "@BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlString += "@BBXMMC,";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }

                if (!string.IsNullOrEmpty(entity.BQFSE))
                {
                    sqlString += "@BQFSE,";
                    paramList.Add(new OleDbParameter("@BQFSE", entity.BQFSE));
                }

                if (!string.IsNullOrEmpty(entity.BQSJDJSE))
                {
                    sqlString += "@BQSJDJSE,";
                    paramList.Add(new OleDbParameter("@BQSJDJSE", entity.BQSJDJSE));
                }

                if (!string.IsNullOrEmpty(entity.BQYDJSE))
                {
                    sqlString += "@BQYDJSE,";
                    paramList.Add(new OleDbParameter("@BQYDJSE", entity.BQYDJSE));
                }

                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    sqlString += "@BY1,";
                    paramList.Add(new OleDbParameter("@BY1", entity.BY1));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString += "@CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                if (entity.CZWDXH != null)
                {
                    sqlString += "@CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.JSXZDM))
                {
                    sqlString += "@JSXZDM,";
                    paramList.Add(new OleDbParameter("@JSXZDM", entity.JSXZDM));
                }

                if (!string.IsNullOrEmpty(entity.JSXZMC))
                {
                    sqlString += "@JSXZMC,";
                    paramList.Add(new OleDbParameter("@JSXZMC", entity.JSXZMC));
                }

                if (!string.IsNullOrEmpty(entity.LC))
                {
                    sqlString += "@LC,";
                    paramList.Add(new OleDbParameter("@LC", entity.LC));
                }

                if (!string.IsNullOrEmpty(entity.QCYE))
                {
                    sqlString += "@QCYE,";
                    paramList.Add(new OleDbParameter("@QCYE", entity.QCYE));
                }

                if (!string.IsNullOrEmpty(entity.QMYE))
                {
                    sqlString += "@QMYE,";
                    paramList.Add(new OleDbParameter("@QMYE", entity.QMYE));
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlString += "@ZJ,";
                    paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Drops the trailing comma. With only BBXMBM and ZJ set, the finished text is
                // "insert into [..]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)".
                sqlString = sqlString.Substring(0, sqlString.Length - 1);

                sqlString += ")";

                // The value from ExecuteCompilation is passed straight back to the caller.
                return ExecuteCompilation(sqlString, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
		/// 样本文档明细表(小规模简易申报明细表),更新一条记录
        /// 方法名：UpdateUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM
		/// </summary>
		/// <returns>成功条数</returns>
		public int UpdateUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM(UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity entity)
        {

            // Overwrites every non-key column of the row whose ZJ equals entity.ZJ. Unlike insert
            // and screen, an empty field is not skipped but written as DBNull. A caller that wants
            // to change one field must therefore load the row first and send back all the others,
            // or those columns are cleared.
            try
            {
                // Every SET item ends with a comma, and the last one is trimmed before the WHERE
                // clause.
                string sqlString = "update [UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM] set ";

                // Receives fourteen parameters in all: one for each of the thirteen SET columns,
                // then the key.
                List<OleDbParameter> paramList = new List<OleDbParameter>();

                // Both branches append the same SET text and differ only in the bound value. This
                // keeps the placeholder count fixed no matter which fields are filled.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlString += "[BBXMBM] = @BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sqlString += "[BBXMBM] = @BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlString += "[BBXMMC] = @BBXMMC,";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sqlString += "[BBXMMC] = @BBXMMC,";
                    paramList.Add(new OleDbParameter("@BBXMMC", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BQFSE))
                {
                    sqlString += "[BQFSE] = @BQFSE,";
                    paramList.Add(new OleDbParameter("@BQFSE", entity.BQFSE));
                }
                else
                {
                    sqlString += "[BQFSE] = @BQFSE,";
                    paramList.Add(new OleDbParameter("@BQFSE", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BQSJDJSE))
                {
                    sqlString += "[BQSJDJSE] = @BQSJDJSE,";
                    paramList.Add(new OleDbParameter("@BQSJDJSE", entity.BQSJDJSE));
                }
                else
                {
                    sqlString += "[BQSJDJSE] = @BQSJDJSE,";
                    paramList.Add(new OleDbParameter("@BQSJDJSE", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BQYDJSE))
                {
                    sqlString += "[BQYDJSE] = @BQYDJSE,";
                    paramList.Add(new OleDbParameter("@BQYDJSE", entity.BQYDJSE));
                }
                else
                {
                    sqlString += "[BQYDJSE] = @BQYDJSE,";
                    paramList.Add(new OleDbParameter("@BQYDJSE", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    sqlString += "[BY1] = @BY1,";
                    paramList.Add(new OleDbParameter("@BY1", entity.BY1));
                }
                else
                {
                    sqlString += "[BY1] = @BY1,";
                    paramList.Add(new OleDbParameter("@BY1", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString += "[CZWDBH] = @CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sqlString += "[CZWDBH] = @CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value));
                }

                // A null CZWDXH is stored as NULL, and any non-null value is written as given.
                if (entity.CZWDXH != null)
                {
                    sqlString += "[CZWDXH] = @CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sqlString += "[CZWDXH] = @CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.JSXZDM))
                {
                    sqlString += "[JSXZDM] = @JSXZDM,";
                    paramList.Add(new OleDbParameter("@JSXZDM", entity.JSXZDM));
                }
                else
                {
                    sqlString += "[JSXZDM] = @JSXZDM,";
                    paramList.Add(new OleDbParameter("@JSXZDM", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.JSXZMC))
                {
                    sqlString += "[JSXZMC] = @JSXZMC,";
                    paramList.Add(new OleDbParameter("@JSXZMC", entity.JSXZMC));
                }
                else
                {
                    sqlString += "[JSXZMC] = @JSXZMC,";
                    paramList.Add(new OleDbParameter("@JSXZMC", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.LC))
                {
                    sqlString += "[LC] = @LC,";
                    paramList.Add(new OleDbParameter("@LC", entity.LC));
                }
                else
                {
                    sqlString += "[LC] = @LC,";
                    paramList.Add(new OleDbParameter("@LC", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.QCYE))
                {
                    sqlString += "[QCYE] = @QCYE,";
                    paramList.Add(new OleDbParameter("@QCYE", entity.QCYE));
                }
                else
                {
                    sqlString += "[QCYE] = @QCYE,";
                    paramList.Add(new OleDbParameter("@QCYE", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.QMYE))
                {
                    sqlString += "[QMYE] = @QMYE,";
                    paramList.Add(new OleDbParameter("@QMYE", entity.QMYE));
                }
                else
                {
                    sqlString += "[QMYE] = @QMYE,";
                    paramList.Add(new OleDbParameter("@QMYE", System.DBNull.Value));
                }


                // Removes the comma after the last SET item, so that "[QMYE] = @QMYE," becomes
                // "[QMYE] = @QMYE" before the WHERE clause is appended.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);

                // ZJ is not in the SET list, so the key itself never changes. @ZJ is added last
                // because it is the last placeholder in the text and parameters bind by position.
                // If ZJ matches no row, nothing is changed.
                sqlString += " where ZJ = @ZJ";
                paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return this.ExecuteCompilation(sqlString, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
		/// 样本文档明细表(小规模简易申报明细表),删除一条记录
        /// 方法名：DeleteUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM
		/// </summary>
		/// <returns>成功条数</returns>
		public int DeleteUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM(string deleteGUID)
        {
            // Deletes by key, removing every row whose ZJ equals deleteGUID.
            try
            {
                string sqlString = "delete from [UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // The single parameter fills the single placeholder, so its name has no effect on
                // binding.
                paramList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return ExecuteCompilation(sqlString, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据操作位段编号删除
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMByCZWDBH(string deleteGUID)
        {
            // Despite the parameter name, the value is compared with CZWDBH. One call can
            // therefore remove every row that shares that CZWDBH value, not just one.
            try
            {
                string sqlString = "delete from [UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM] where [CZWDBH] = @DeleteGUID";

                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // A value that matches no row deletes nothing. The helper's result is returned
                // unchanged.
                return ExecuteCompilation(sqlString, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }

}
