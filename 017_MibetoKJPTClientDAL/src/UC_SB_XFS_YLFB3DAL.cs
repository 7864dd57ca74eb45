/*
 * Reads and writes rows of the UC_SB_XFS_YLFB3 table with parameterized OleDb SQL, and turns
 * result rows into UC_SB_XFS_YLFB3Entity objects through the shared entityMap. Each method builds
 * its SQL text and an OleDbParameter list side by side, then hands both to the inherited
 * ExecuteQuery or ExecuteCompilation. The three query methods return null instead of an empty list
 * when no row comes back, so callers must check for null. ZJ serves as the row key for lookup,
 * update and single-row delete, while CZWDBH lets a caller delete every row sharing that value at
 * once. Insert writes only the fields that carry a value, whereas update rewrites every non-key
 * column and stores NULL where the entity field is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Holds no state besides entityMap, which the constructor fills once and every query method
    /// then passes to the inherited ExecuteQuery.
    /// </summary>
    public class UC_SB_XFS_YLFB3DAL : XFSBaseDAL
    {
        /// <summary>
        /// 数据字段和实体类属性映射字典
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 初始化
        /// </summary>
        public UC_SB_XFS_YLFB3DAL()
        { 
	        // Every column maps to a property of the same name; Dictionary.Add throws on a
	        // repeated key, so each column may appear only once in this list.
	        entityMap.Add("BBXMBM", "BBXMBM");  
	        entityMap.Add("BBXMMC", "BBXMMC");  
	        entityMap.Add("BBXMMC1", "BBXMMC1");  
	        entityMap.Add("BZ", "BZ");  
	        entityMap.Add("CL", "CL");  
	        entityMap.Add("CZWDBH", "CZWDBH");  
	        entityMap.Add("CZWDXH", "CZWDXH");  
	        entityMap.Add("TBJG", "TBJG");  
	        entityMap.Add("XFSJSJG", "XFSJSJG");  
	        entityMap.Add("XL", "XL");  
	        entityMap.Add("XSE", "XSE");  
	        entityMap.Add("XSJG", "XSJG");  
	        entityMap.Add("ZJ", "ZJ");  
        }
        /// <summary>
        /// 按照主键查询
        /// </summary> 
        /// <param name="queryGUID">标识列</param>
        public UC_SB_XFS_YLFB3Entity QueryUC_SB_XFS_YLFB3ByGUID(string queryGUID)
        {
            try
            {
                // The key value travels as a parameter instead of being pasted into the SQL text,
                // so quotes in queryGUID cannot change the statement.
                string sql = "select * from [UC_SB_XFS_YLFB3] where [ZJ] = @QueryGUID";

                List<OleDbParameter> ps = new List<OleDbParameter>();
                ps.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_XFS_YLFB3Entity> items = ExecuteQuery<UC_SB_XFS_YLFB3Entity>(sql, ps, CommandType.Text, entityMap);

                // If several rows share the same ZJ value, only the first one returned is used; no
                // match yields null instead of an entity.
                if (items.Count > 0)
                {
                    return items[0];
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询所有
        /// </summary> 
        public List<UC_SB_XFS_YLFB3Entity> QueryUC_SB_XFS_YLFB3All()
        {
            try
            {
                // Reads the whole table with no filter or ordering, so row order is whatever the
                // database returns.
                string sql = "select * from [UC_SB_XFS_YLFB3]";

                List<UC_SB_XFS_YLFB3Entity> items = ExecuteQuery<UC_SB_XFS_YLFB3Entity>(sql, CommandType.Text, entityMap);

                // An empty table gives null rather than an empty list, which matches the behaviour
                // of the other query methods.
                if (items.Count > 0)
                {
                    return items;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询筛选
        /// </summary>
        /// <param name="entity">实体类型</param>
        public List<UC_SB_XFS_YLFB3Entity> ScreenUC_SB_XFS_YLFB3(UC_SB_XFS_YLFB3Entity entity)
        {
            try
            {
                List<OleDbParameter> ps = new List<OleDbParameter>();
                // The constant "1=1" condition lets every optional filter below start with " and"
                // whether or not an earlier filter was added; with no filters set, this selects
                // all rows.
                string sql = "select * from [UC_SB_XFS_YLFB3] where 1=1";

                // A null or empty string field means "no filter on this column"; an empty string
                // can therefore never be searched for. A null entity fails here with a
                // NullReferenceException.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Builds a contains-match in SQL, so BBXMBM = "01" matches stored values such
                    // as "0105" or "A01". For example, an entity with only BZ = "x" and CZWDXH = 3
                    // set produces "where 1=1 and [BZ] like '%'+@BZ+'%' and [CZWDXH] = @CZWDXH".
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    ps.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    ps.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += " and [BBXMMC1] like '%'+@BBXMMC1+'%'";
                    ps.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += " and [BZ] like '%'+@BZ+'%'";
                    ps.Add(new OleDbParameter("@BZ", entity.BZ));
                }

                if (!string.IsNullOrEmpty(entity.CL))
                {
                    sql += " and [CL] like '%'+@CL+'%'";
                    ps.Add(new OleDbParameter("@CL", entity.CL));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    ps.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                // CZWDXH is a nullable field, so it is matched exactly with "=" rather than with a
                // like pattern, and only when it has a value.
                if (entity.CZWDXH.HasValue)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    ps.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.TBJG))
                {
                    sql += " and [TBJG] like '%'+@TBJG+'%'";
                    ps.Add(new OleDbParameter("@TBJG", entity.TBJG));
                }

                if (!string.IsNullOrEmpty(entity.XFSJSJG))
                {
                    sql += " and [XFSJSJG] like '%'+@XFSJSJG+'%'";
                    ps.Add(new OleDbParameter("@XFSJSJG", entity.XFSJSJG));
                }

                if (!string.IsNullOrEmpty(entity.XL))
                {
                    sql += " and [XL] like '%'+@XL+'%'";
                    ps.Add(new OleDbParameter("@XL", entity.XL));
                }

                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    sql += " and [XSE] like '%'+@XSE+'%'";
                    ps.Add(new OleDbParameter("@XSE", entity.XSE));
                }

                if (!string.IsNullOrEmpty(entity.XSJG))
                {
                    sql += " and [XSJG] like '%'+@XSJG+'%'";
                    ps.Add(new OleDbParameter("@XSJG", entity.XSJG));
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    ps.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Parameters are added in the same order as their placeholders appear in the text,
                // which matters because OleDb binds parameters by position rather than by name.
                List<UC_SB_XFS_YLFB3Entity> items = ExecuteQuery<UC_SB_XFS_YLFB3Entity>(sql, ps, CommandType.Text, entityMap);

                if (items.Count > 0)
                {
                    return items;
                }

                // A filter that matches nothing returns null, not an empty list.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 新增UC_SB_XFS_YLFB3
        /// </summary>
        /// <param name="entity">UC_SB_XFS_YLFB3Entity</param>
        public int InsertUC_SB_XFS_YLFB3(UC_SB_XFS_YLFB3Entity entity)
        {
            try
            {
                // Builds the column list and the value list in two passes over the same conditions
                // in the same order, so the n-th column always lines up with the n-th value and
                // parameter.
                string sql = "insert into [UC_SB_XFS_YLFB3](";

                // Fields that are null or empty are left out of the statement entirely, so those
                // columns receive whatever the table supplies for omitted columns.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += "[BBXMMC1],";
                }

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "[BZ],";
                }

                if (!string.IsNullOrEmpty(entity.CL))
                {
                    sql += "[CL],";
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }

                // CZWDXH is included whenever it has a value, including zero.
                if (entity.CZWDXH.HasValue)
                {
                    sql += "[CZWDXH],";
                }

                if (!string.IsNullOrEmpty(entity.TBJG))
                {
                    sql += "[TBJG],";
                }

                if (!string.IsNullOrEmpty(entity.XFSJSJG))
                {
                    sql += "[XFSJSJG],";
                }

                if (!string.IsNullOrEmpty(entity.XL))
                {
                    sql += "[XL],";
                }

                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    sql += "[XSE],";
                }

                if (!string.IsNullOrEmpty(entity.XSJG))
                {
                    sql += "[XSJG],";
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }

                // Drops the trailing comma of the column list: "insert into
                // [UC_SB_XFS_YLFB3]([BZ],[ZJ]," becomes "insert into [UC_SB_XFS_YLFB3]([BZ],[ZJ]"
                // before ") values (" is appended.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";

                // The checks below must stay identical to those above; adding a column in one pass
                // but not the other would misalign columns and values.
                List<OleDbParameter> ps = new List<OleDbParameter>();

                // Each placeholder and its parameter are added together, keeping the text order
                // and the positional parameter order the same.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    ps.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    ps.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += "@BBXMMC1,";
                    ps.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "@BZ,";
                    ps.Add(new OleDbParameter("@BZ", entity.BZ));
                }

                if (!string.IsNullOrEmpty(entity.CL))
                {
                    sql += "@CL,";
                    ps.Add(new OleDbParameter("@CL", entity.CL));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    ps.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                if (entity.CZWDXH.HasValue)
                {
                    sql += "@CZWDXH,";
                    ps.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.TBJG))
                {
                    sql += "@TBJG,";
                    ps.Add(new OleDbParameter("@TBJG", entity.TBJG));
                }

                if (!string.IsNullOrEmpty(entity.XFSJSJG))
                {
                    sql += "@XFSJSJG,";
                    ps.Add(new OleDbParameter("@XFSJSJG", entity.XFSJSJG));
                }

                if (!string.IsNullOrEmpty(entity.XL))
                {
                    sql += "@XL,";
                    ps.Add(new OleDbParameter("@XL", entity.XL));
                }

                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    sql += "@XSE,";
                    ps.Add(new OleDbParameter("@XSE", entity.XSE));
                }

                if (!string.IsNullOrEmpty(entity.XSJG))
                {
                    sql += "@XSJG,";
                    ps.Add(new OleDbParameter("@XSJG", entity.XSJG));
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    ps.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Removes the comma after the last placeholder, giving for example "values
                // (@BZ,@ZJ)".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // Returns whatever ExecuteCompilation reports for the statement.
                return ExecuteCompilation(sql, ps, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 更新UC_SB_XFS_YLFB3
        /// </summary>
        /// <param name="entity">UC_SB_XFS_YLFB3Entity</param>
        public int UpdateUC_SB_XFS_YLFB3(UC_SB_XFS_YLFB3Entity entity)
        {
            try
            {
                // Unlike insert, update writes every non-key column on each call, so the entity
                // must carry the full desired row, not only the changed fields.
                string sql = "update [UC_SB_XFS_YLFB3] set ";

                List<OleDbParameter> ps = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "BBXMBM = @BBXMBM,";
                    ps.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // An empty or null field is written as DBNull, so leaving a property unset
                    // clears that column in the stored row.
                    sql += "BBXMBM = @BBXMBM,";
                    ps.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "BBXMMC = @BBXMMC,";
                    ps.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "BBXMMC = @BBXMMC,";
                    ps.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += "BBXMMC1 = @BBXMMC1,";
                    ps.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
                else
                {
                    sql += "BBXMMC1 = @BBXMMC1,";
                    ps.Add(new OleDbParameter("@BBXMMC1", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "BZ = @BZ,";
                    ps.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    sql += "BZ = @BZ,";
                    ps.Add(new OleDbParameter("@BZ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.CL))
                {
                    sql += "CL = @CL,";
                    ps.Add(new OleDbParameter("@CL", entity.CL));
                }
                else
                {
                    sql += "CL = @CL,";
                    ps.Add(new OleDbParameter("@CL", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "CZWDBH = @CZWDBH,";
                    ps.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "CZWDBH = @CZWDBH,";
                    ps.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }

                // CZWDXH follows the same rule: no value means the column is set to NULL.
                if (entity.CZWDXH.HasValue)
                {
                    sql += "CZWDXH = @CZWDXH,";
                    ps.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "CZWDXH = @CZWDXH,";
                    ps.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.TBJG))
                {
                    sql += "TBJG = @TBJG,";
                    ps.Add(new OleDbParameter("@TBJG", entity.TBJG));
                }
                else
                {
                    sql += "TBJG = @TBJG,";
                    ps.Add(new OleDbParameter("@TBJG", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.XFSJSJG))
                {
                    sql += "XFSJSJG = @XFSJSJG,";
                    ps.Add(new OleDbParameter("@XFSJSJG", entity.XFSJSJG));
                }
                else
                {
                    sql += "XFSJSJG = @XFSJSJG,";
                    ps.Add(new OleDbParameter("@XFSJSJG", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.XL))
                {
                    sql += "XL = @XL,";
                    ps.Add(new OleDbParameter("@XL", entity.XL));
                }
                else
                {
                    sql += "XL = @XL,";
                    ps.Add(new OleDbParameter("@XL", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    sql += "XSE = @XSE,";
                    ps.Add(new OleDbParameter("@XSE", entity.XSE));
                }
                else
                {
                    sql += "XSE = @XSE,";
                    ps.Add(new OleDbParameter("@XSE", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.XSJG))
                {
                    sql += "XSJG = @XSJG,";
                    ps.Add(new OleDbParameter("@XSJG", entity.XSJG));
                }
                else
                {
                    sql += "XSJG = @XSJG,";
                    ps.Add(new OleDbParameter("@XSJG", DBNull.Value));
                }

                // Removes the comma after the last assignment; ZJ is never in the set list because
                // it identifies the row being updated.
                sql = sql.Substring(0, sql.Length - 1);
                sql += " where ZJ = @ZJ";
                // The key parameter is added last because its placeholder is the last one in the
                // text, preserving positional binding.
                ps.Add(new OleDbParameter("@ZJ", entity.ZJ));

                // Returns whatever ExecuteCompilation reports; zero matching rows for ZJ does not
                // raise an exception here.
                return ExecuteCompilation(sql, ps, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除UC_SB_XFS_YLFB3
        /// </summary>
        /// <param name="deleteGUID">标识列</param>
        public int DeleteUC_SB_XFS_YLFB3(string deleteGUID)
        {
            try
            {
                // Deletes by the key column, the same column QueryUC_SB_XFS_YLFB3ByGUID looks up.
                string sql = "delete from [UC_SB_XFS_YLFB3] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> ps = new List<OleDbParameter>();
                ps.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // The returned int comes straight from ExecuteCompilation, so callers can use it
                // to tell whether anything was removed only as far as that method reports it.
                return ExecuteCompilation(sql, ps, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除UC_SB_XFS_YLFB3
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        public int DeleteUC_SB_XFS_YLFB3ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Unlike the key-based delete, this removes every row whose CZWDBH equals the
                // given value, possibly many rows at once.
                string sql = "delete from [UC_SB_XFS_YLFB3] where [CZWDBH] = @CZWDBH";

                List<OleDbParameter> ps = new List<OleDbParameter>();
                // Matching is exact here, in contrast to the contains-match used for CZWDBH in
                // ScreenUC_SB_XFS_YLFB3.
                ps.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                return ExecuteCompilation(sql, ps, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
