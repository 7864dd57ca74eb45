/*
 * Reads and writes rows of the [UC_SB_NDGLYWWLBT] table through OleDb. Each public method turns
 * its arguments into a SQL text command with OleDb parameters and hands it to the inherited
 * ExecuteQuery or ExecuteCompilation. Reads pass entityMap so result rows can be matched to
 * UC_SB_NDGLYWWLBTEntity properties; every key equals its value, so column and property names are
 * the same. Insert, screen and update build their SQL by appending one fragment per field and then
 * trimming the trailing comma, so each fragment and its parameter must be added in the same order.
 * Lookup by key, update and delete all find the row by its ZJ column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;
namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// UC_SB_NDGLYWWLBT 数据访问处理类
    /// </summary>
    public class UC_SB_NDGLYWWLBTDAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Column-to-property map shared by every read method. It is filled once in the constructor
        /// and passed unchanged to ExecuteQuery. Its 18 entries match the 18 fields handled by the
        /// SQL builders below.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Registers each column name once. Dictionary.Add throws ArgumentException on a duplicate
        /// key, so listing a name twice here makes construction fail.
        /// </summary>
        public UC_SB_NDGLYWWLBTDAL()
        {
            entityMap.Add("BBTBRQ", "BBTBRQ");
            entityMap.Add("CZDWTZQK", "CZDWTZQK");
            entityMap.Add("CZDWZFKXQK", "CZDWZFKXQK");
            entityMap.Add("CZGLGXHGLJY", "CZGLGXHGLJY");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("F_SQZB_ZJ", "F_SQZB_ZJ");
            entityMap.Add("FDDBR", "FDDBR");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("LXDH", "LXDH");
            entityMap.Add("QYSBBH", "QYSBBH");
            entityMap.Add("QYSBMC", "QYSBMC");
            entityMap.Add("SKQSRQ", "SKQSRQ");
            entityMap.Add("SKSSSQ", "SKSSSQ");
            entityMap.Add("SKZZRQ", "SKZZRQ");
            entityMap.Add("SSND", "SSND");
            entityMap.Add("TBZT", "TBZT");
            // ZJ is the key column that lookup, update and delete compare against.
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据主键查询
        /// </summary>
        /// <param name="queryGUID">主键</param>
        /// <returns>查询结果</returns>
        public UC_SB_NDGLYWWLBTEntity QueryUC_SB_NDGLYWWLBTByGUID(string queryGUID)
        {
            // Looks up one row by its ZJ value. It returns the first row when the query matches
            // any, and null otherwise.
            try
            {
                // The key is compared with =, so only an exact match is found, unlike the LIKE
                // matching in ScreenUC_SB_NDGLYWWLBT.
                var sql = "select * from [UC_SB_NDGLYWWLBT] where [ZJ] = @QueryGUID";

        	    var parameters = new List<OleDbParameter>();
                // OleDbCommand binds parameters by position, so this single parameter fills the
                // single placeholder whatever its name.
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_NDGLYWWLBTEntity> result = this.ExecuteQuery<UC_SB_NDGLYWWLBTEntity>(sql, parameters, CommandType.Text, entityMap);
                // If several rows share a ZJ value, only the first one returned is used.
                if (result.Count > 0)
                {
                    return result[0];
                }
                else
                {
                    // Callers must test for null rather than expect an exception when no row has
                    // this key.
                    return null;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部
        /// </summary>
        /// <returns>查询结果</returns>
        public List<UC_SB_NDGLYWWLBTEntity> QueryUC_SB_NDGLYWWLBTAll()
        {
            // Returns every row of the table, or null rather than an empty list when the table has
            // none.
            try
            {
                var sql = "select * from [UC_SB_NDGLYWWLBT]";

                // No placeholders appear in the SQL, so the overload without a parameter list is
                // used.
                List<UC_SB_NDGLYWWLBTEntity> result = this.ExecuteQuery<UC_SB_NDGLYWWLBTEntity>(sql, CommandType.Text, entityMap);
                if (result.Count > 0)
                {
                    return result;
                }
                else
                {
                    // An empty table yields null, so callers that iterate the result must check
                    // for null first.
                    return null;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 条件筛选
        /// </summary>
        /// <param name="entity">筛选条件，空字段不参与筛选</param>
        /// <returns>查询结果</returns>
        public List<UC_SB_NDGLYWWLBTEntity> ScreenUC_SB_NDGLYWWLBT(UC_SB_NDGLYWWLBTEntity entity)
        {
            // Builds a filter from each non-empty string field of entity. The entity itself must
            // not be null, because its fields are read without a check.
            try
            {
        		var parameters = new List<OleDbParameter>();
                // "where 1=1" is always true, so every filter can start with " and " whichever
                // field comes first. With no field filled in, the query returns all rows, or null
                // if there are none.
                var sql = "select * from [UC_SB_NDGLYWWLBT] where 1=1";

                // Null and empty strings both skip the field, so this method can't search for rows
                // where a column is empty.
                if (!string.IsNullOrEmpty(entity.BBTBRQ))
                {
                    // SQL string concatenation puts the value between two % signs, so the column
                    // matches when it contains the value anywhere. For example, a BBTBRQ of "12"
                    // matches both "2012" and "1203". A % or _ inside the value also acts as a
                    // LIKE wildcard.
                    sql += " and [BBTBRQ] like '%'+@BBTBRQ+'%'";
                	// Parameters are added in the same order as their placeholders appear in the
                	// SQL. OleDb binds by position, so any new filter must keep both in step.
                	parameters.Add(new OleDbParameter("@BBTBRQ", entity.BBTBRQ));
                }

                if (!string.IsNullOrEmpty(entity.CZDWTZQK))
                {
                    sql += " and [CZDWTZQK] like '%'+@CZDWTZQK+'%'";
                	parameters.Add(new OleDbParameter("@CZDWTZQK", entity.CZDWTZQK));
                }

                if (!string.IsNullOrEmpty(entity.CZDWZFKXQK))
                {
                    sql += " and [CZDWZFKXQK] like '%'+@CZDWZFKXQK+'%'";
                	parameters.Add(new OleDbParameter("@CZDWZFKXQK", entity.CZDWZFKXQK));
                }

                if (!string.IsNullOrEmpty(entity.CZGLGXHGLJY))
                {
                    sql += " and [CZGLGXHGLJY] like '%'+@CZGLGXHGLJY+'%'";
                	parameters.Add(new OleDbParameter("@CZGLGXHGLJY", entity.CZGLGXHGLJY));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                	parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    sql += " and [F_SQZB_ZJ] like '%'+@F_SQZB_ZJ+'%'";
                	parameters.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }

                if (!string.IsNullOrEmpty(entity.FDDBR))
                {
                    sql += " and [FDDBR] like '%'+@FDDBR+'%'";
                	parameters.Add(new OleDbParameter("@FDDBR", entity.FDDBR));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] like '%'+@GXR+'%'";
                	parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += " and [GXSJ] like '%'+@GXSJ+'%'";
                	parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }

                if (!string.IsNullOrEmpty(entity.LXDH))
                {
                    sql += " and [LXDH] like '%'+@LXDH+'%'";
                	parameters.Add(new OleDbParameter("@LXDH", entity.LXDH));
                }

                if (!string.IsNullOrEmpty(entity.QYSBBH))
                {
                    sql += " and [QYSBBH] like '%'+@QYSBBH+'%'";
                	parameters.Add(new OleDbParameter("@QYSBBH", entity.QYSBBH));
                }

                if (!string.IsNullOrEmpty(entity.QYSBMC))
                {
                    sql += " and [QYSBMC] like '%'+@QYSBMC+'%'";
                	parameters.Add(new OleDbParameter("@QYSBMC", entity.QYSBMC));
                }

                if (!string.IsNullOrEmpty(entity.SKQSRQ))
                {
                    sql += " and [SKQSRQ] like '%'+@SKQSRQ+'%'";
                	parameters.Add(new OleDbParameter("@SKQSRQ", entity.SKQSRQ));
                }

                if (!string.IsNullOrEmpty(entity.SKSSSQ))
                {
                    sql += " and [SKSSSQ] like '%'+@SKSSSQ+'%'";
                	parameters.Add(new OleDbParameter("@SKSSSQ", entity.SKSSSQ));
                }

                if (!string.IsNullOrEmpty(entity.SKZZRQ))
                {
                    sql += " and [SKZZRQ] like '%'+@SKZZRQ+'%'";
                	parameters.Add(new OleDbParameter("@SKZZRQ", entity.SKZZRQ));
                }

                if (!string.IsNullOrEmpty(entity.SSND))
                {
                    sql += " and [SSND] like '%'+@SSND+'%'";
                	parameters.Add(new OleDbParameter("@SSND", entity.SSND));
                }

                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    sql += " and [TBZT] like '%'+@TBZT+'%'";
                	parameters.Add(new OleDbParameter("@TBZT", entity.TBZT));
                }

                // Even the key ZJ is matched as a substring here, so a partial key can return
                // several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                	parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Filled fields are joined with AND, so a row is returned only if it contains
                // every given value.
                List<UC_SB_NDGLYWWLBTEntity> result = this.ExecuteQuery<UC_SB_NDGLYWWLBTEntity>(sql, parameters, CommandType.Text, entityMap);
                if (result.Count > 0)
                {
                    return result;
                }
                else
                {
                    // When nothing matches, the result is null, not an empty list.
                    return null;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入记录
        /// </summary>
        /// <param name="entity">实体类</param>
        public int InsertUC_SB_NDGLYWWLBT(UC_SB_NDGLYWWLBTEntity entity)
        {
            // Inserts one row made of only the non-empty fields; columns that are left out get
            // whatever the table supplies for them.
            try
            {
                // The column list and the values list are built in two passes over the same fields
                // in the same order. This keeps the nth column lined up with the nth placeholder
                // and parameter.
                var sql = "insert into [UC_SB_NDGLYWWLBT](";
                // Each present field adds its bracketed name followed by a comma.
                if (!string.IsNullOrEmpty(entity.BBTBRQ))
                {
                    sql += "[BBTBRQ],";
                }

                if (!string.IsNullOrEmpty(entity.CZDWTZQK))
                {
                    sql += "[CZDWTZQK],";
                }

                if (!string.IsNullOrEmpty(entity.CZDWZFKXQK))
                {
                    sql += "[CZDWZFKXQK],";
                }

                if (!string.IsNullOrEmpty(entity.CZGLGXHGLJY))
                {
                    sql += "[CZGLGXHGLJY],";
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }

                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    sql += "[F_SQZB_ZJ],";
                }

                if (!string.IsNullOrEmpty(entity.FDDBR))
                {
                    sql += "[FDDBR],";
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR],";
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ],";
                }

                if (!string.IsNullOrEmpty(entity.LXDH))
                {
                    sql += "[LXDH],";
                }

                if (!string.IsNullOrEmpty(entity.QYSBBH))
                {
                    sql += "[QYSBBH],";
                }

                if (!string.IsNullOrEmpty(entity.QYSBMC))
                {
                    sql += "[QYSBMC],";
                }

                if (!string.IsNullOrEmpty(entity.SKQSRQ))
                {
                    sql += "[SKQSRQ],";
                }

                if (!string.IsNullOrEmpty(entity.SKSSSQ))
                {
                    sql += "[SKSSSQ],";
                }

                if (!string.IsNullOrEmpty(entity.SKZZRQ))
                {
                    sql += "[SKZZRQ],";
                }

                if (!string.IsNullOrEmpty(entity.SSND))
                {
                    sql += "[SSND],";
                }

                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    sql += "[TBZT],";
                }

                // ZJ is inserted only when the caller sets it; this method generates no key of its
                // own.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }

                // Drops the comma left after the last column. With only BBTBRQ and ZJ set,
                // "...([BBTBRQ],[ZJ]," becomes "...([BBTBRQ],[ZJ]".
                sql = sql.Substring(0, sql.Length - 1);

                sql += ") values (";

                var parameters = new List<OleDbParameter>();

                // These conditions must stay identical to those in the column pass above. If one
                // pass included a field the other skipped, the column and value counts would
                // differ.
                if (!string.IsNullOrEmpty(entity.BBTBRQ))
                {
                    sql += "@BBTBRQ,";
                    parameters.Add(new OleDbParameter("@BBTBRQ", entity.BBTBRQ));
                }

                if (!string.IsNullOrEmpty(entity.CZDWTZQK))
                {
                    sql += "@CZDWTZQK,";
                    parameters.Add(new OleDbParameter("@CZDWTZQK", entity.CZDWTZQK));
                }

                if (!string.IsNullOrEmpty(entity.CZDWZFKXQK))
                {
                    sql += "@CZDWZFKXQK,";
                    parameters.Add(new OleDbParameter("@CZDWZFKXQK", entity.CZDWZFKXQK));
                }

                if (!string.IsNullOrEmpty(entity.CZGLGXHGLJY))
                {
                    sql += "@CZGLGXHGLJY,";
                    parameters.Add(new OleDbParameter("@CZGLGXHGLJY", entity.CZGLGXHGLJY));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    sql += "@F_SQZB_ZJ,";
                    parameters.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }

                if (!string.IsNullOrEmpty(entity.FDDBR))
                {
                    sql += "@FDDBR,";
                    parameters.Add(new OleDbParameter("@FDDBR", entity.FDDBR));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "@GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "@GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }

                if (!string.IsNullOrEmpty(entity.LXDH))
                {
                    sql += "@LXDH,";
                    parameters.Add(new OleDbParameter("@LXDH", entity.LXDH));
                }

                if (!string.IsNullOrEmpty(entity.QYSBBH))
                {
                    sql += "@QYSBBH,";
                    parameters.Add(new OleDbParameter("@QYSBBH", entity.QYSBBH));
                }

                if (!string.IsNullOrEmpty(entity.QYSBMC))
                {
                    sql += "@QYSBMC,";
                    parameters.Add(new OleDbParameter("@QYSBMC", entity.QYSBMC));
                }

                if (!string.IsNullOrEmpty(entity.SKQSRQ))
                {
                    sql += "@SKQSRQ,";
                    parameters.Add(new OleDbParameter("@SKQSRQ", entity.SKQSRQ));
                }

                if (!string.IsNullOrEmpty(entity.SKSSSQ))
                {
                    sql += "@SKSSSQ,";
                    parameters.Add(new OleDbParameter("@SKSSSQ", entity.SKSSSQ));
                }

                if (!string.IsNullOrEmpty(entity.SKZZRQ))
                {
                    sql += "@SKZZRQ,";
                    parameters.Add(new OleDbParameter("@SKZZRQ", entity.SKZZRQ));
                }

                if (!string.IsNullOrEmpty(entity.SSND))
                {
                    sql += "@SSND,";
                    parameters.Add(new OleDbParameter("@SSND", entity.SSND));
                }

                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    sql += "@TBZT,";
                    parameters.Add(new OleDbParameter("@TBZT", entity.TBZT));
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Trims the values list the same way. In the example above, "values (@BBTBRQ,@ZJ,"
                // becomes "values (@BBTBRQ,@ZJ" before the closing parenthesis is added.
                sql = sql.Substring(0, sql.Length - 1);

                sql += ")";

                // Returns the int that ExecuteCompilation produces for the built command.
                return this.ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="entity">实体类</param>
        public int UpdateUC_SB_NDGLYWWLBT(UC_SB_NDGLYWWLBTEntity entity)
        {
            // Overwrites every non-key column of the row whose ZJ equals entity.ZJ.
            try
            {
                var sql = "update [UC_SB_NDGLYWWLBT] set ";

                var parameters = new List<OleDbParameter>();

                // Unlike insert, an empty or null field is not skipped. Both branches write the
                // same SET fragment, and the else branch binds DBNull.Value, which sets the column
                // to NULL. A caller that changes one field must pass the full entity, or every
                // other column is cleared.
                if (!string.IsNullOrEmpty(entity.BBTBRQ))
                {
                    sql += "[BBTBRQ] = @BBTBRQ,";
                    parameters.Add(new OleDbParameter("@BBTBRQ", entity.BBTBRQ));
                }
                else
                {
                    sql += "[BBTBRQ] = @BBTBRQ,";
                    // DBNull.Value is what ADO.NET uses to send a database NULL.
                    parameters.Add(new OleDbParameter("@BBTBRQ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.CZDWTZQK))
                {
                    sql += "[CZDWTZQK] = @CZDWTZQK,";
                    parameters.Add(new OleDbParameter("@CZDWTZQK", entity.CZDWTZQK));
                }
                else
                {
                    sql += "[CZDWTZQK] = @CZDWTZQK,";
                    parameters.Add(new OleDbParameter("@CZDWTZQK", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.CZDWZFKXQK))
                {
                    sql += "[CZDWZFKXQK] = @CZDWZFKXQK,";
                    parameters.Add(new OleDbParameter("@CZDWZFKXQK", entity.CZDWZFKXQK));
                }
                else
                {
                    sql += "[CZDWZFKXQK] = @CZDWZFKXQK,";
                    parameters.Add(new OleDbParameter("@CZDWZFKXQK", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.CZGLGXHGLJY))
                {
                    sql += "[CZGLGXHGLJY] = @CZGLGXHGLJY,";
                    parameters.Add(new OleDbParameter("@CZGLGXHGLJY", entity.CZGLGXHGLJY));
                }
                else
                {
                    sql += "[CZGLGXHGLJY] = @CZGLGXHGLJY,";
                    parameters.Add(new OleDbParameter("@CZGLGXHGLJY", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    sql += "[F_SQZB_ZJ] = @F_SQZB_ZJ,";
                    parameters.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }
                else
                {
                    sql += "[F_SQZB_ZJ] = @F_SQZB_ZJ,";
                    parameters.Add(new OleDbParameter("@F_SQZB_ZJ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.FDDBR))
                {
                    sql += "[FDDBR] = @FDDBR,";
                    parameters.Add(new OleDbParameter("@FDDBR", entity.FDDBR));
                }
                else
                {
                    sql += "[FDDBR] = @FDDBR,";
                    parameters.Add(new OleDbParameter("@FDDBR", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.LXDH))
                {
                    sql += "[LXDH] = @LXDH,";
                    parameters.Add(new OleDbParameter("@LXDH", entity.LXDH));
                }
                else
                {
                    sql += "[LXDH] = @LXDH,";
                    parameters.Add(new OleDbParameter("@LXDH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.QYSBBH))
                {
                    sql += "[QYSBBH] = @QYSBBH,";
                    parameters.Add(new OleDbParameter("@QYSBBH", entity.QYSBBH));
                }
                else
                {
                    sql += "[QYSBBH] = @QYSBBH,";
                    parameters.Add(new OleDbParameter("@QYSBBH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.QYSBMC))
                {
                    sql += "[QYSBMC] = @QYSBMC,";
                    parameters.Add(new OleDbParameter("@QYSBMC", entity.QYSBMC));
                }
                else
                {
                    sql += "[QYSBMC] = @QYSBMC,";
                    parameters.Add(new OleDbParameter("@QYSBMC", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.SKQSRQ))
                {
                    sql += "[SKQSRQ] = @SKQSRQ,";
                    parameters.Add(new OleDbParameter("@SKQSRQ", entity.SKQSRQ));
                }
                else
                {
                    sql += "[SKQSRQ] = @SKQSRQ,";
                    parameters.Add(new OleDbParameter("@SKQSRQ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.SKSSSQ))
                {
                    sql += "[SKSSSQ] = @SKSSSQ,";
                    parameters.Add(new OleDbParameter("@SKSSSQ", entity.SKSSSQ));
                }
                else
                {
                    sql += "[SKSSSQ] = @SKSSSQ,";
                    parameters.Add(new OleDbParameter("@SKSSSQ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.SKZZRQ))
                {
                    sql += "[SKZZRQ] = @SKZZRQ,";
                    parameters.Add(new OleDbParameter("@SKZZRQ", entity.SKZZRQ));
                }
                else
                {
                    sql += "[SKZZRQ] = @SKZZRQ,";
                    parameters.Add(new OleDbParameter("@SKZZRQ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.SSND))
                {
                    sql += "[SSND] = @SSND,";
                    parameters.Add(new OleDbParameter("@SSND", entity.SSND));
                }
                else
                {
                    sql += "[SSND] = @SSND,";
                    parameters.Add(new OleDbParameter("@SSND", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    sql += "[TBZT] = @TBZT,";
                    parameters.Add(new OleDbParameter("@TBZT", entity.TBZT));
                }
                else
                {
                    sql += "[TBZT] = @TBZT,";
                    parameters.Add(new OleDbParameter("@TBZT", DBNull.Value));
                }

                // All 17 non-key columns are always appended, so there is always one trailing
                // comma to remove before the WHERE clause.
                sql = sql.Substring(0, sql.Length - 1);

                // ZJ is not in the SET list, so an update never changes a row's key.
                sql += " where ZJ = @ZJ";

                // The key parameter comes last because its placeholder is the last one in the SQL,
                // and OleDb binds by position.
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));

                // Returns the int that ExecuteCompilation produces for the update.
                return this.ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="deleteGUID">主键</param>
        public int DeleteUC_SB_NDGLYWWLBT(string deleteGUID)
        {
            // Deletes the row or rows whose ZJ equals deleteGUID exactly.
            try
            {
        		var parameters = new List<OleDbParameter>();
                var sql = "delete from [UC_SB_NDGLYWWLBT] where [ZJ] = @DeleteGUID";
                // There is one placeholder, so this single parameter fills it by position.
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // Returns the int that ExecuteCompilation produces for the delete.
                return this.ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
