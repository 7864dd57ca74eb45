/*
 * Reads and writes rows of the UC_SB_XFS_QTZB table through OleDb by building parameterized SQL
 * text and passing it to the inherited ExecuteQuery and ExecuteCompilation. Read methods pass the
 * shared entityMap so that result columns fill UC_SB_XFS_QTZBEntity members of the same name.
 * Single-row lookup, update and one delete match on ZJ, and a second delete matches on CZWDBH.
 * Filter, insert and update statements are built field by field from an entity, and each parameter
 * is added in the order its placeholder appears in the text. Every method that returns a list
 * gives null instead of an empty list when no row matches.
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
    /// Keeps no state between calls apart from entityMap, which is filled once in the constructor
    /// and only read after that.
    /// </summary>
    public class UC_SB_XFS_QTZBDAL : XFSBaseDAL
    {
        /// <summary>
        /// Pairs each column of the table with the entity member of the same name, so every key
        /// equals its value. It is handed to ExecuteQuery on each read.
        /// </summary>
        private Dictionary<String, String> entityMap = new Dictionary<String, String>();

        public UC_SB_XFS_QTZBDAL()
        {
            // Registers ten entries, one for each column that the filter and insert statements
            // handle. Dictionary.Add throws ArgumentException on a repeated key, so a duplicate
            // line here would make construction fail.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BLSLS", "BLSLS");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("DZSL", "DZSL");
            entityMap.Add("XSE", "XSE");
            entityMap.Add("XSSL", "XSSL");
            entityMap.Add("YNSE", "YNSE");
            entityMap.Add("ZJ", "ZJ");
        }

		/// <summary>
        /// 根据GUID查询表UC_SB_XFS_QTZB
        /// </summary>
        public UC_SB_XFS_QTZBEntity QueryUC_SB_XFS_QTZBByGUID(String queryGUID)
        {
            try
            {
                // Matches on the ZJ column. The GUID travels as a parameter and is never
                // concatenated into the SQL text.
                String sqlQuery = "select * from [UC_SB_XFS_QTZB] where [ZJ] = @QueryGUID";

                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // OleDb binds parameters by position in CommandType.Text, so this single parameter
                // lines up with the single placeholder whatever its name.
                parameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_XFS_QTZBEntity> entityList = ExecuteQuery<UC_SB_XFS_QTZBEntity>(sqlQuery,
                                                                                            parameterList,
                                                                                            CommandType.Text,
                                                                                            entityMap);

                // Only the first row is returned even if several share the ZJ value. Null, not an
                // exception, signals that nothing matched.
                if (entityList.Count > 0)
                    return entityList[0];

                return null;
            }
            catch (Exception e)
            {
                // Any failure from building or running the query reaches the caller as the same
                // exception object. Nothing is logged or swallowed here.
                throw e;
            }
        }

		/// <summary>
        /// 查询表UC_SB_XFS_QTZB
        /// </summary>
        public List<UC_SB_XFS_QTZBEntity> QueryUC_SB_XFS_QTZBAll()
        {
            try
            {
                // Has no WHERE or ORDER BY clause, so the rows come back in whatever order the
                // database gives.
                String sqlQuery = "select * from [UC_SB_XFS_QTZB]";

                List<UC_SB_XFS_QTZBEntity> entityList = ExecuteQuery<UC_SB_XFS_QTZBEntity>(sqlQuery,
                                                                                            CommandType.Text,
                                                                                            entityMap);

                // An empty table yields null rather than an empty list, so callers must check for
                // null before iterating.
                if (entityList.Count > 0)
                    return entityList;

                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据相应条件查询表UC_SB_XFS_QTZB
        /// </summary>
        public List<UC_SB_XFS_QTZBEntity> ScreenUC_SB_XFS_QTZB(UC_SB_XFS_QTZBEntity entity)
        {
            try
            {
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // The always-true "1=1" lets each optional condition below begin with " and"
                // without tracking whether it is the first condition.
                String sqlQuery = "select * from [UC_SB_XFS_QTZB] where 1=1";
                
                // IsNullOrEmpty makes an empty string behave like null: that field adds no
                // condition. A blank entity, other than a CZWDXH value, therefore returns the
                // whole table. A null entity throws NullReferenceException here.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The wildcards are joined around the parameter inside SQL, so the text stays
                    // parameterized. For example, BBXMBM "01" matches stored values "01", "A01"
                    // and "0123".
                    sqlQuery += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlQuery += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                
                if (!String.IsNullOrEmpty(entity.BLSLS))
                {
                    sqlQuery += " and [BLSLS] like '%'+@BLSLS+'%'";
                    parameterList.Add(new OleDbParameter("@BLSLS", entity.BLSLS));
                }
                
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlQuery += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                
                // CZWDXH is a nullable value, so HasValue decides whether to filter. It is
                // compared with "=" rather than LIKE, and a value of 0 still adds the condition.
                if (entity.CZWDXH.HasValue)
                {
                    sqlQuery += " and [CZWDXH] = @CZWDXH";
                    // Each parameter is added right after its placeholder, which keeps the list in
                    // the same order as the SQL text for OleDb's positional binding.
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                
                if (!String.IsNullOrEmpty(entity.DZSL))
                {
                    sqlQuery += " and [DZSL] like '%'+@DZSL+'%'";
                    parameterList.Add(new OleDbParameter("@DZSL", entity.DZSL));
                }
                
                if (!String.IsNullOrEmpty(entity.XSE))
                {
                    sqlQuery += " and [XSE] like '%'+@XSE+'%'";
                    parameterList.Add(new OleDbParameter("@XSE", entity.XSE));
                }
                
                if (!String.IsNullOrEmpty(entity.XSSL))
                {
                    sqlQuery += " and [XSSL] like '%'+@XSSL+'%'";
                    parameterList.Add(new OleDbParameter("@XSSL", entity.XSSL));
                }
                
                if (!String.IsNullOrEmpty(entity.YNSE))
                {
                    sqlQuery += " and [YNSE] like '%'+@YNSE+'%'";
                    parameterList.Add(new OleDbParameter("@YNSE", entity.YNSE));
                }
                
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sqlQuery += " and [ZJ] like '%'+@ZJ+'%'";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // The sort is applied to every filtered result, including the case where no
                // condition was added.
                sqlQuery += " order by CZWDXH";
                List<UC_SB_XFS_QTZBEntity> entityList = ExecuteQuery<UC_SB_XFS_QTZBEntity>(sqlQuery,
                                                                                            parameterList,
                                                                                            CommandType.Text,
                                                                                            entityMap);

                // As with the full-table query, no match yields null rather than an empty list.
                if (entityList.Count > 0)
                    return entityList;

                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入UC_SB_XFS_QTZB实体
        /// </summary>
        public int InsertUC_SB_XFS_QTZB(UC_SB_XFS_QTZBEntity entity)
        {
            try
            {
                // Built in two passes: first the column list, then the values list. Fields that
                // are null or empty are left out entirely, so the database default or NULL applies
                // to them.
                String sqlCompilation = "insert into [UC_SB_XFS_QTZB](";

                // This guard must match the one for the same field in the values pass, field for
                // field and in the same order, or columns and values would be paired wrongly.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                	sqlCompilation += "[BBXMBM],";
                }

                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                	sqlCompilation += "[BBXMMC],";
                }

                if (!String.IsNullOrEmpty(entity.BLSLS))
                {
                	sqlCompilation += "[BLSLS],";
                }

                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                	sqlCompilation += "[CZWDBH],";
                }

                if (entity.CZWDXH.HasValue)
                {
                	sqlCompilation += "[CZWDXH],";
                }

                if (!String.IsNullOrEmpty(entity.DZSL))
                {
                	sqlCompilation += "[DZSL],";
                }

                if (!String.IsNullOrEmpty(entity.XSE))
                {
                	sqlCompilation += "[XSE],";
                }

                if (!String.IsNullOrEmpty(entity.XSSL))
                {
                	sqlCompilation += "[XSSL],";
                }

                if (!String.IsNullOrEmpty(entity.YNSE))
                {
                	sqlCompilation += "[YNSE],";
                }

                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                	sqlCompilation += "[ZJ],";
                }
                // Removes the comma left after the last column. For example, "insert into
                // [UC_SB_XFS_QTZB]([BBXMBM],[ZJ]," becomes "...([BBXMBM],[ZJ]" before ") values ("
                // is appended.
                sqlCompilation = sqlCompilation.Substring(0, sqlCompilation.Length - 1);
                sqlCompilation += ") values (";
				// Parameters are collected only in the second pass, so their order follows the
				// placeholders in the values list, which in turn follows the column list.
				List<OleDbParameter> parameterList = new List<OleDbParameter>();
				
                // Repeats the first pass's conditions in the same field order. For example, with
                // only BBXMBM and ZJ set, the result is "([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)"
                // with two parameters in that order.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                	sqlCompilation += "@BBXMBM,";
                	parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }

                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                	sqlCompilation += "@BBXMMC,";
                	parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }

                if (!String.IsNullOrEmpty(entity.BLSLS))
                {
                	sqlCompilation += "@BLSLS,";
                	parameterList.Add(new OleDbParameter("@BLSLS", entity.BLSLS));
                }

                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                	sqlCompilation += "@CZWDBH,";
                	parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                // Passes the boxed nullable CZWDXH, which is only reached when HasValue is true.
                if (entity.CZWDXH.HasValue)
                {
                	sqlCompilation += "@CZWDXH,";
                	parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

                if (!String.IsNullOrEmpty(entity.DZSL))
                {
                	sqlCompilation += "@DZSL,";
                	parameterList.Add(new OleDbParameter("@DZSL", entity.DZSL));
                }

                if (!String.IsNullOrEmpty(entity.XSE))
                {
                	sqlCompilation += "@XSE,";
                	parameterList.Add(new OleDbParameter("@XSE", entity.XSE));
                }

                if (!String.IsNullOrEmpty(entity.XSSL))
                {
                	sqlCompilation += "@XSSL,";
                	parameterList.Add(new OleDbParameter("@XSSL", entity.XSSL));
                }

                if (!String.IsNullOrEmpty(entity.YNSE))
                {
                	sqlCompilation += "@YNSE,";
                	parameterList.Add(new OleDbParameter("@YNSE", entity.YNSE));
                }

                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                	sqlCompilation += "@ZJ,";
                	parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Removes the comma after the last placeholder, in the same way as the column list
                // was trimmed.
                sqlCompilation = sqlCompilation.Substring(0, sqlCompilation.Length - 1);
                sqlCompilation += ")";
                // Returns whatever integer ExecuteCompilation produces for the built statement.
                return ExecuteCompilation(sqlCompilation, parameterList, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 更新UC_SB_XFS_QTZB实体
        /// </summary>
        public int UpdateUC_SB_XFS_QTZB(UC_SB_XFS_QTZBEntity entity)
        {
            try
            {
                // Unlike insert and filter, every column except ZJ is written on each call. The
                // caller must therefore pass a fully filled entity, because omitted fields are not
                // left unchanged.
                String sqlCompilation = "update [UC_SB_XFS_QTZB] set ";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
    
                // A null or empty field takes the else branch and is written as DBNull. For
                // example, an entity with only BBXMBM and ZJ set clears the other eight columns of
                // that row.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlCompilation += "BBXMBM = @BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // The text is the same in both branches, so only the parameter value differs.
                    // The placeholder count stays fixed at nine SET items plus the key.
                    sqlCompilation += "BBXMBM = @BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
    
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlCompilation += "BBXMMC = @BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sqlCompilation += "BBXMMC = @BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
    
                if (!String.IsNullOrEmpty(entity.BLSLS))
                {
                    sqlCompilation += "BLSLS = @BLSLS,";
                    parameterList.Add(new OleDbParameter("@BLSLS", entity.BLSLS));
                }
                else
                {
                    sqlCompilation += "BLSLS = @BLSLS,";
                    parameterList.Add(new OleDbParameter("@BLSLS", DBNull.Value));
                }
    
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlCompilation += "CZWDBH = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sqlCompilation += "CZWDBH = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
    
                // In either branch the CZWDXH parameter holds the boxed value or DBNull, matching
                // the string columns' treatment of a missing value.
                if (entity.CZWDXH.HasValue)
                {
                    sqlCompilation += "CZWDXH = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sqlCompilation += "CZWDXH = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
    
                if (!String.IsNullOrEmpty(entity.DZSL))
                {
                    sqlCompilation += "DZSL = @DZSL,";
                    parameterList.Add(new OleDbParameter("@DZSL", entity.DZSL));
                }
                else
                {
                    sqlCompilation += "DZSL = @DZSL,";
                    parameterList.Add(new OleDbParameter("@DZSL", DBNull.Value));
                }
    
                if (!String.IsNullOrEmpty(entity.XSE))
                {
                    sqlCompilation += "XSE = @XSE,";
                    parameterList.Add(new OleDbParameter("@XSE", entity.XSE));
                }
                else
                {
                    sqlCompilation += "XSE = @XSE,";
                    parameterList.Add(new OleDbParameter("@XSE", DBNull.Value));
                }
    
                if (!String.IsNullOrEmpty(entity.XSSL))
                {
                    sqlCompilation += "XSSL = @XSSL,";
                    parameterList.Add(new OleDbParameter("@XSSL", entity.XSSL));
                }
                else
                {
                    sqlCompilation += "XSSL = @XSSL,";
                    parameterList.Add(new OleDbParameter("@XSSL", DBNull.Value));
                }
    
                if (!String.IsNullOrEmpty(entity.YNSE))
                {
                    sqlCompilation += "YNSE = @YNSE,";
                    parameterList.Add(new OleDbParameter("@YNSE", entity.YNSE));
                }
                else
                {
                    sqlCompilation += "YNSE = @YNSE,";
                    parameterList.Add(new OleDbParameter("@YNSE", DBNull.Value));
                }
                // Removes the comma after the last SET item, "YNSE = @YNSE", before the WHERE
                // clause is appended.
                sqlCompilation = sqlCompilation.Substring(0, sqlCompilation.Length - 1);
                // The key clause comes last in the text, so its parameter is also added last to
                // keep OleDb's positional binding aligned.
                sqlCompilation += " where ZJ = @ZJ";
                // ZJ is never part of the SET list, so this method cannot change a row's key. It
                // only selects which rows the SET values apply to.
                parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(sqlCompilation, parameterList, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除表UC_SB_XFS_QTZB记录
        /// </summary>
        public int DeleteUC_SB_XFS_QTZB(String deleteGUID)
        {
            try
            {
                // Removes every row whose ZJ equals the given GUID. The integer from
                // ExecuteCompilation is returned unchanged.
                String sqlDelete = "delete from [UC_SB_XFS_QTZB] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // As with the other single-parameter statements, one placeholder and one parameter
                // means positional binding cannot misalign.
                parameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return ExecuteCompilation(sqlDelete, parameterList, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        
		/// <summary>
        /// 根据CZWDBH删除表UC_SB_XFS_QTZB记录
        /// </summary>
        public int DeleteUC_SB_XFS_QTZBByCZWDBH(String CZWDBH)
        {
            try
            {
                // Matches CZWDBH exactly, not with LIKE, so one call can remove several rows that
                // share that value.
                String sqlDelete = "delete from [UC_SB_XFS_QTZB] where [CZWDBH] = @CZWDBH";

                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                // The result of ExecuteCompilation is passed straight back. Exceptions are
                // rethrown to the caller as in the other methods.
                return ExecuteCompilation(sqlDelete, parameterList, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
