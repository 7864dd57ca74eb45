/*
 * Reads and writes rows of the UC_SB_SDSNBA105020 table through OleDb, turning rows into
 * UC_SB_SDSNBA105020Entity objects and entities back into parameterized SQL. Each method builds a
 * command string and a matching list of OleDbParameter values, then passes them to the inherited
 * ExecuteQuery for reads or ExecuteCompilation for writes. Reads also pass the shared entityMap so
 * ExecuteQuery can map columns to entity properties. The ZJ column is the row key for single-row
 * lookup, update and delete, while CZWDBH lets a whole group of rows be deleted at once. Every
 * read returns null rather than an empty list when nothing matches, and every method rethrows any
 * exception to its caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Holds no state besides entityMap; all SQL execution goes through the SDSNBBaseDAL methods
    /// ExecuteQuery and ExecuteCompilation, whose results are returned here either unchanged or
    /// reduced to a single row.
    /// </summary>
    public class UC_SB_SDSNBA105020DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Maps each table column name to an entity property name for ExecuteQuery. Every entry
        /// maps a name to itself, so the column names and property names must be spelled the same.
        /// Adding a column means adding an entry here and matching branches in
        /// ScreenUC_SB_SDSNBA105020, InsertUC_SB_SDSNBA105020 and UpdateUC_SB_SDSNBA105020.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public UC_SB_SDSNBA105020DAL()
            : base()
        {
            // Dictionary.Add throws ArgumentException on a duplicate key, so each column may be
            // listed only once or the constructor fails. The fifteen entries cover every column
            // that the other methods read or write.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("HTJE", "HTJE");
            entityMap.Add("NSTZJE", "NSTZJE");
            entityMap.Add("SSJEBN", "SSJEBN");
            entityMap.Add("SSJELJ", "SSJELJ");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZZJEBN", "ZZJEBN");
            entityMap.Add("ZZJELJ", "ZZJELJ");
        }

        /// <summary>
        /// 根据GUID查询数据
        /// </summary>
        /// <param name="queryGUID">GUID主键</param>
        /// <returns></returns>
        public Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA105020Entity QueryUC_SB_SDSNBA105020ByGUID(string queryGUID)
        {
            try
            {
                // The GUID is matched against ZJ by exact equality, and its value travels as a
                // parameter rather than being spliced into the SQL text.
                string cmdStr = "select * from [UC_SB_SDSNBA105020] where [ZJ] = @QueryGUID";
                List<OleDbParameter> cmdParms = new List<OleDbParameter>();
                cmdParms.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA105020Entity> lstResult = ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA105020Entity>(cmdStr, cmdParms, CommandType.Text, entityMap);
                // Only the first row is returned, so if several rows ever share a ZJ value the
                // others are silently dropped. If no row matches, the method returns null.
                if (lstResult.Count > 0)
                {
                    return lstResult[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA105020Entity> QueryUC_SB_SDSNBA105020All()
        {
            try
            {
                // There is no filter and no order by clause, so every row is returned in whatever
                // order the database produces.
                string cmdStr = "select * from [UC_SB_SDSNBA105020]";
                List<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA105020Entity> lstResult = ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA105020Entity>(cmdStr, CommandType.Text, entityMap);
                // An empty table yields null instead of an empty list, so callers must check for
                // null before they iterate.
                if (lstResult.Count > 0)
                {
                    return lstResult;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA105020Entity> ScreenUC_SB_SDSNBA105020(Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA105020Entity entity)
        {
            try
            {
                // Parameters are added in the same order as their placeholders appear in cmdStr.
                // OleDb binds parameters by position, so the branches below must keep this
                // pairing.
                List<OleDbParameter> cmdParms = new List<OleDbParameter>();
                // The always-true "1=1" lets every optional filter start with " and " without
                // tracking whether it is the first one. With no fields set, the query returns the
                // whole table sorted by CZWDXH.
                string cmdStr = "select * from [UC_SB_SDSNBA105020] where 1=1";
                // Passing a null entity throws a NullReferenceException here, which is caught and
                // rethrown. A string field is used as a filter only when it is neither null nor
                // empty.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The database concatenates '%' around the parameter value, so a set field
                    // matches as a substring. For example, BBXMBM "12" matches "A123". Any '%' or
                    // '_' inside the value still acts as a LIKE wildcard.
                    cmdStr += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    cmdParms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    cmdStr += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    cmdParms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    cmdStr += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    cmdParms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null and compared with "=", not LIKE, so any
                // non-null value becomes an exact-match filter.
                if (entity.CZWDXH != null)
                {
                    cmdStr += " and [CZWDXH] = @CZWDXH";
                    cmdParms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    cmdStr += " and [GXR] like '%'+@GXR+'%'";
                    cmdParms.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    cmdStr += " and [GXSJ] like '%'+@GXSJ+'%'";
                    cmdParms.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    cmdStr += " and [HC] like '%'+@HC+'%'";
                    cmdParms.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.HTJE))
                {
                    cmdStr += " and [HTJE] like '%'+@HTJE+'%'";
                    cmdParms.Add(new OleDbParameter("@HTJE", entity.HTJE));
                }
                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    cmdStr += " and [NSTZJE] like '%'+@NSTZJE+'%'";
                    cmdParms.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }
                if (!string.IsNullOrEmpty(entity.SSJEBN))
                {
                    cmdStr += " and [SSJEBN] like '%'+@SSJEBN+'%'";
                    cmdParms.Add(new OleDbParameter("@SSJEBN", entity.SSJEBN));
                }
                if (!string.IsNullOrEmpty(entity.SSJELJ))
                {
                    cmdStr += " and [SSJELJ] like '%'+@SSJELJ+'%'";
                    cmdParms.Add(new OleDbParameter("@SSJELJ", entity.SSJELJ));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    cmdStr += " and [XM] like '%'+@XM+'%'";
                    cmdParms.Add(new OleDbParameter("@XM", entity.XM));
                }
                // ZJ is matched by substring here, unlike the exact key match in
                // QueryUC_SB_SDSNBA105020ByGUID, so a partial key can return several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdStr += " and [ZJ] like '%'+@ZJ+'%'";
                    cmdParms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZZJEBN))
                {
                    cmdStr += " and [ZZJEBN] like '%'+@ZZJEBN+'%'";
                    cmdParms.Add(new OleDbParameter("@ZZJEBN", entity.ZZJEBN));
                }
                if (!string.IsNullOrEmpty(entity.ZZJELJ))
                {
                    cmdStr += " and [ZZJELJ] like '%'+@ZZJELJ+'%'";
                    cmdParms.Add(new OleDbParameter("@ZZJELJ", entity.ZZJELJ));
                }
                // The ordering is appended after all filters because ORDER BY must follow the
                // WHERE clause.
                cmdStr += " order by [CZWDXH]";
                List<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA105020Entity> lstResult = ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA105020Entity>(cmdStr, cmdParms, CommandType.Text, entityMap);
                // When no row passes the filters, the method returns null rather than an empty
                // list.
                if (lstResult.Count > 0)
                {
                    return lstResult;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int InsertUC_SB_SDSNBA105020(Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA105020Entity entity)
        {
            try
            {
                // The statement is built in two passes, first the column list and then the value
                // list. Both passes test the same fields with the same conditions in the same
                // order, so columns and values line up one to one.
                string cmdStr = "insert into [UC_SB_SDSNBA105020](";
                // Only string fields that are non-empty are included. Columns left out of the
                // statement receive whatever the table assigns to unspecified columns.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    cmdStr += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    cmdStr += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    cmdStr += "[CZWDBH],";
                }
                // CZWDXH is included whenever it is non-null, using the same test as the second
                // pass.
                if (entity.CZWDXH != null)
                {
                    cmdStr += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    cmdStr += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    cmdStr += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    cmdStr += "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.HTJE))
                {
                    cmdStr += "[HTJE],";
                }
                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    cmdStr += "[NSTZJE],";
                }
                if (!string.IsNullOrEmpty(entity.SSJEBN))
                {
                    cmdStr += "[SSJEBN],";
                }
                if (!string.IsNullOrEmpty(entity.SSJELJ))
                {
                    cmdStr += "[SSJELJ],";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    cmdStr += "[XM],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdStr += "[ZJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZZJEBN))
                {
                    cmdStr += "[ZZJEBN],";
                }
                if (!string.IsNullOrEmpty(entity.ZZJELJ))
                {
                    cmdStr += "[ZZJELJ],";
                }
                // Drops the trailing comma left by the last appended column. For example, with
                // only XM and ZJ set, "insert into [UC_SB_SDSNBA105020]([XM],[ZJ]," becomes
                // "...([XM],[ZJ]". This assumes at least one field was set, because otherwise the
                // removed character is the opening parenthesis instead of a comma.
                cmdStr = cmdStr.Substring(0, cmdStr.Length - 1);
                cmdStr += ") values (";
                // Each placeholder gets its parameter immediately, in column order, so positional
                // OleDb binding matches the column list built above.
                List<OleDbParameter> cmdParms = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    cmdStr += "@BBXMBM,";
                    cmdParms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    cmdStr += "@BBXMMC,";
                    cmdParms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    cmdStr += "@CZWDBH,";
                    cmdParms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    cmdStr += "@CZWDXH,";
                    cmdParms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    cmdStr += "@GXR,";
                    cmdParms.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    cmdStr += "@GXSJ,";
                    cmdParms.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    cmdStr += "@HC,";
                    cmdParms.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.HTJE))
                {
                    cmdStr += "@HTJE,";
                    cmdParms.Add(new OleDbParameter("@HTJE", entity.HTJE));
                }
                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    cmdStr += "@NSTZJE,";
                    cmdParms.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }
                if (!string.IsNullOrEmpty(entity.SSJEBN))
                {
                    cmdStr += "@SSJEBN,";
                    cmdParms.Add(new OleDbParameter("@SSJEBN", entity.SSJEBN));
                }
                if (!string.IsNullOrEmpty(entity.SSJELJ))
                {
                    cmdStr += "@SSJELJ,";
                    cmdParms.Add(new OleDbParameter("@SSJELJ", entity.SSJELJ));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    cmdStr += "@XM,";
                    cmdParms.Add(new OleDbParameter("@XM", entity.XM));
                }
                // ZJ is inserted only if the caller set it. Nothing here generates a key.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdStr += "@ZJ,";
                    cmdParms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZZJEBN))
                {
                    cmdStr += "@ZZJEBN,";
                    cmdParms.Add(new OleDbParameter("@ZZJEBN", entity.ZZJEBN));
                }
                if (!string.IsNullOrEmpty(entity.ZZJELJ))
                {
                    cmdStr += "@ZZJELJ,";
                    cmdParms.Add(new OleDbParameter("@ZZJELJ", entity.ZZJELJ));
                }
                // Removes the last comma in the value list. The earlier example continues as ")
                // values (@XM,@ZJ)".
                cmdStr = cmdStr.Substring(0, cmdStr.Length - 1);
                cmdStr += ")";
                // The result of ExecuteCompilation is returned without being inspected.
                int intResult = ExecuteCompilation(cmdStr, cmdParms, CommandType.Text);
                return intResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUC_SB_SDSNBA105020(Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA105020Entity entity)
        {
            try
            {
                // Every column except ZJ is written. A null or empty field is stored as a database
                // null instead of being skipped, so an entity with only some fields filled clears
                // all the others in the row.
                string cmdStr = "update [UC_SB_SDSNBA105020] set ";
                List<OleDbParameter> cmdParms = new List<OleDbParameter>();
                // Both branches append the same assignment text and differ only in the parameter
                // value, which keeps the placeholder list fixed and the positional parameter order
                // stable.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    cmdStr += "[BBXMBM] = @BBXMBM,";
                    cmdParms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    cmdStr += "[BBXMBM] = @BBXMBM,";
                    // DBNull.Value is used because it is the value ADO.NET sends as SQL NULL.
                    cmdParms.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    cmdStr += "[BBXMMC] = @BBXMMC,";
                    cmdParms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    cmdStr += "[BBXMMC] = @BBXMMC,";
                    cmdParms.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    cmdStr += "[CZWDBH] = @CZWDBH,";
                    cmdParms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    cmdStr += "[CZWDBH] = @CZWDBH,";
                    cmdParms.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // A null CZWDXH clears that column; any other value is written as given.
                if (entity.CZWDXH != null)
                {
                    cmdStr += "[CZWDXH] = @CZWDXH,";
                    cmdParms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    cmdStr += "[CZWDXH] = @CZWDXH,";
                    cmdParms.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    cmdStr += "[GXR] = @GXR,";
                    cmdParms.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    cmdStr += "[GXR] = @GXR,";
                    cmdParms.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    cmdStr += "[GXSJ] = @GXSJ,";
                    cmdParms.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    cmdStr += "[GXSJ] = @GXSJ,";
                    cmdParms.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    cmdStr += "[HC] = @HC,";
                    cmdParms.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    cmdStr += "[HC] = @HC,";
                    cmdParms.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HTJE))
                {
                    cmdStr += "[HTJE] = @HTJE,";
                    cmdParms.Add(new OleDbParameter("@HTJE", entity.HTJE));
                }
                else
                {
                    cmdStr += "[HTJE] = @HTJE,";
                    cmdParms.Add(new OleDbParameter("@HTJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    cmdStr += "[NSTZJE] = @NSTZJE,";
                    cmdParms.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }
                else
                {
                    cmdStr += "[NSTZJE] = @NSTZJE,";
                    cmdParms.Add(new OleDbParameter("@NSTZJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SSJEBN))
                {
                    cmdStr += "[SSJEBN] = @SSJEBN,";
                    cmdParms.Add(new OleDbParameter("@SSJEBN", entity.SSJEBN));
                }
                else
                {
                    cmdStr += "[SSJEBN] = @SSJEBN,";
                    cmdParms.Add(new OleDbParameter("@SSJEBN", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SSJELJ))
                {
                    cmdStr += "[SSJELJ] = @SSJELJ,";
                    cmdParms.Add(new OleDbParameter("@SSJELJ", entity.SSJELJ));
                }
                else
                {
                    cmdStr += "[SSJELJ] = @SSJELJ,";
                    cmdParms.Add(new OleDbParameter("@SSJELJ", DBNull.Value));
                }
                // ZJ is deliberately absent from the SET list, so the key of a row never changes
                // through this method.
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    cmdStr += "[XM] = @XM,";
                    cmdParms.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    cmdStr += "[XM] = @XM,";
                    cmdParms.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZZJEBN))
                {
                    cmdStr += "[ZZJEBN] = @ZZJEBN,";
                    cmdParms.Add(new OleDbParameter("@ZZJEBN", entity.ZZJEBN));
                }
                else
                {
                    cmdStr += "[ZZJEBN] = @ZZJEBN,";
                    cmdParms.Add(new OleDbParameter("@ZZJEBN", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZZJELJ))
                {
                    cmdStr += "[ZZJELJ] = @ZZJELJ,";
                    cmdParms.Add(new OleDbParameter("@ZZJELJ", entity.ZZJELJ));
                }
                else
                {
                    cmdStr += "[ZZJELJ] = @ZZJELJ,";
                    cmdParms.Add(new OleDbParameter("@ZZJELJ", DBNull.Value));
                }
                // Every branch above appends an assignment, so there is always a trailing comma
                // here to remove.
                cmdStr = cmdStr.Substring(0, cmdStr.Length - 1);
                // The key parameter is added last because its placeholder comes after all the SET
                // placeholders, and OleDb binds by position.
                cmdStr += " where ZJ = @ZJ";
                cmdParms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // The result of ExecuteCompilation is passed straight back to the caller.
                int intResult = ExecuteCompilation(cmdStr, cmdParms, CommandType.Text);
                return intResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int DeleteUC_SB_SDSNBA105020(string deleteGUID)
        {
            try
            {
                // This deletes by exact ZJ equality, the same key used by
                // QueryUC_SB_SDSNBA105020ByGUID and UpdateUC_SB_SDSNBA105020.
                string cmdStr = "delete from [UC_SB_SDSNBA105020] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> cmdParms = new List<OleDbParameter>();
                cmdParms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // The result of ExecuteCompilation is returned unchanged, with no check on how
                // many rows were affected.
                int intResult = ExecuteCompilation(cmdStr, cmdParms, CommandType.Text);
                return intResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据检索获取的索引删除
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteUC_SB_SDSNBA105020ByCZWDBH(string CZWDBH)
        {
            try
            {
                // This uses exact equality, not the substring LIKE of ScreenUC_SB_SDSNBA105020,
                // and removes every row sharing that CZWDBH in a single statement.
                string cmdStr = "delete from [UC_SB_SDSNBA105020] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> cmdParms = new List<OleDbParameter>();
                cmdParms.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // The result of ExecuteCompilation is returned unchanged. Any exception is caught
                // and rethrown, the same as in the other methods.
                int intResult = ExecuteCompilation(cmdStr, cmdParms, CommandType.Text);
                return intResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
