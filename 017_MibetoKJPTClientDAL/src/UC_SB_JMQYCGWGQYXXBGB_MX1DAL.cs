/*
 * Reads and writes rows of the UC_SB_JMQYCGWGQYXXBGB_MX1 table over OLE DB. It builds
 * parameterized SQL text from entity objects and hands it to the inherited ExecuteQuery and
 * ExecuteCompilation helpers, passing entityMap on every read. Each statement is built by
 * appending one fragment per field in a fixed field order, and the parameters are added in that
 * same order. This matters because OLE DB binds the parameters of a text command by their position
 * in the collection, not by their names. ZJ is the key for lookup, update and single-row delete,
 * while CZWDBH selects a group of rows to delete. Each data method catches any exception and
 * throws it again.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
namespace Mibeto.KJPT.ClientDAL
{
    public class UC_SB_JMQYCGWGQYXXBGB_MX1DAL : SDSJBBaseDAL
    {
        /// <summary>
        /// Twelve entries, each pairing a column name with the identical name; it is handed to
        /// every ExecuteQuery call in this class. A column added to the table and entity needs an
        /// entry here too. Dictionary.Add throws on a repeated key, so a duplicate line makes the
        /// constructor fail.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        public UC_SB_JMQYCGWGQYXXBGB_MX1DAL()
        {
            entityMap.Add("CGBL", "CGBL");
            entityMap.Add("CGGDMC", "CGGDMC");
            entityMap.Add("CGGDMC_WW", "CGGDMC_WW");
            entityMap.Add("CGLX", "CGLX");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("JZDHCLD", "JZDHCLD");
            entityMap.Add("JZDHCLD_WW", "JZDHCLD_WW");
            entityMap.Add("QSRQ", "QSRQ");
            entityMap.Add("ZJ", "ZJ");
        }
        /// <summary>
        /// Matches ZJ exactly and returns only the first row ExecuteQuery yields. With no ORDER BY,
        /// which row is "first" is unspecified if several rows share a ZJ. Returns null when
        /// nothing matches.
        /// </summary>
        public UC_SB_JMQYCGWGQYXXBGB_MX1Entity QueryUC_SB_JMQYCGWGQYXXBGB_MX1ByGUID(string queryGUID)
        {
            try
            {  
                string strSql = "select * from [UC_SB_JMQYCGWGQYXXBGB_MX1] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_JMQYCGWGQYXXBGB_MX1Entity> list = ExecuteQuery<UC_SB_JMQYCGWGQYXXBGB_MX1Entity>(strSql,paraList,CommandType.Text,entityMap);
                // Callers get null rather than an empty object, so they must test for null before
                // using the result.
                if (list.Count > 0)
                {
                	return list[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Loads the whole table with no parameters.
        /// </summary>
        public List<UC_SB_JMQYCGWGQYXXBGB_MX1Entity> QueryUC_SB_JMQYCGWGQYXXBGB_MX1All()
        {
            try
            {
                string strSql = "select * from [UC_SB_JMQYCGWGQYXXBGB_MX1]";
                List<UC_SB_JMQYCGWGQYXXBGB_MX1Entity> list = ExecuteQuery<UC_SB_JMQYCGWGQYXXBGB_MX1Entity>(strSql, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list;
                }
                // An empty table yields null, not an empty list, so callers iterating the result
                // must check for null first.
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Builds a filter from whichever entity fields are set and returns the matching rows, or
        /// null when none match. An entity with every field empty returns the whole table. A null
        /// entity fails with a NullReferenceException on the first field access.
        /// </summary>
        public List<UC_SB_JMQYCGWGQYXXBGB_MX1Entity> ScreenUC_SB_JMQYCGWGQYXXBGB_MX1(UC_SB_JMQYCGWGQYXXBGB_MX1Entity entity)
        {
            try
            {                
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // "1=1" is always true and gives every optional filter a WHERE to attach to, so
                // each one can start with " and" whatever the set of filters.
                string strSql = "select * from [UC_SB_JMQYCGWGQYXXBGB_MX1] where 1=1";
                if (!string.IsNullOrEmpty(entity.CGBL))
                {
                    // String fields match as substrings: the value is wrapped in % on both sides
                    // inside SQL. For example, CGLX "A" matches "A", "BA" and "AB".
                    strSql += " and [CGBL] like '%'+@CGBL+'%'";
                    paraList.Add(new OleDbParameter("@CGBL", entity.CGBL));
                }
                if (!string.IsNullOrEmpty(entity.CGGDMC))
                {
                    strSql += " and [CGGDMC] like '%'+@CGGDMC+'%'";
                    paraList.Add(new OleDbParameter("@CGGDMC", entity.CGGDMC));
                }
                if (!string.IsNullOrEmpty(entity.CGGDMC_WW))
                {
                    strSql += " and [CGGDMC_WW] like '%'+@CGGDMC_WW+'%'";
                    paraList.Add(new OleDbParameter("@CGGDMC_WW", entity.CGGDMC_WW));
                }
                if (!string.IsNullOrEmpty(entity.CGLX))
                {
                    strSql += " and [CGLX] like '%'+@CGLX+'%'";
                    paraList.Add(new OleDbParameter("@CGLX", entity.CGLX));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null rather than with IsNullOrEmpty, and it uses
                // equality, not LIKE; it is the only field handled this way.
                if (entity.CZWDXH != null)
                {
                    strSql += " and [CZWDXH] = @CZWDXH";
                    paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += " and [GXR] like '%'+@GXR+'%'";
                    paraList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.JZDHCLD))
                {
                    strSql += " and [JZDHCLD] like '%'+@JZDHCLD+'%'";
                    paraList.Add(new OleDbParameter("@JZDHCLD", entity.JZDHCLD));
                }
                if (!string.IsNullOrEmpty(entity.JZDHCLD_WW))
                {
                    strSql += " and [JZDHCLD_WW] like '%'+@JZDHCLD_WW+'%'";
                    paraList.Add(new OleDbParameter("@JZDHCLD_WW", entity.JZDHCLD_WW));
                }
                if (!string.IsNullOrEmpty(entity.QSRQ))
                {
                    strSql += " and [QSRQ] like '%'+@QSRQ+'%'";
                    paraList.Add(new OleDbParameter("@QSRQ", entity.QSRQ));
                }
                // ZJ is matched with LIKE here, so a partial key can return several rows, unlike
                // the exact match in the GUID lookup.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and [ZJ] like '%'+@ZJ+'%'";
                    paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }                
                // Example: an entity with only CGLX "A" and GXR "B" produces "...where 1=1 and
                // [CGLX] like '%'+@CGLX+'%' and [GXR] like '%'+@GXR+'%'", with the parameters
                // [@CGLX, @GXR] in that order.
                List<UC_SB_JMQYCGWGQYXXBGB_MX1Entity> list = ExecuteQuery<UC_SB_JMQYCGWGQYXXBGB_MX1Entity>(strSql, paraList, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Inserts one row holding only the fields that are set; empty strings and a null CZWDXH
        /// leave their columns out of the statement. Returns whatever ExecuteCompilation returns.
        /// </summary>
        public int InsertUC_SB_JMQYCGWGQYXXBGB_MX1(UC_SB_JMQYCGWGQYXXBGB_MX1Entity entity)
        {
            try
            {
                // The column list is built in one pass and the values list in a second pass below.
                // The two passes must use identical conditions in the same field order, or columns
                // and values pair up wrongly.
                string strSql = "insert into [UC_SB_JMQYCGWGQYXXBGB_MX1](";
                if (!string.IsNullOrEmpty(entity.CGBL))
                {
                    strSql += "[CGBL],"; 
                }
                if (!string.IsNullOrEmpty(entity.CGGDMC))
                {
                    strSql += "[CGGDMC],"; 
                }
                if (!string.IsNullOrEmpty(entity.CGGDMC_WW))
                {
                    strSql += "[CGGDMC_WW],"; 
                }
                if (!string.IsNullOrEmpty(entity.CGLX))
                {
                    strSql += "[CGLX],"; 
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH],"; 
                }
                if (entity.CZWDXH != null)
                {
                    strSql += "[CZWDXH],"; 
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "[GXR],"; 
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "[GXSJ],"; 
                }
                if (!string.IsNullOrEmpty(entity.JZDHCLD))
                {
                    strSql += "[JZDHCLD],"; 
                }
                if (!string.IsNullOrEmpty(entity.JZDHCLD_WW))
                {
                    strSql += "[JZDHCLD_WW],"; 
                }
                if (!string.IsNullOrEmpty(entity.QSRQ))
                {
                    strSql += "[QSRQ],"; 
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ is written only when the caller has filled it in; nothing here generates
                    // a key.
                    strSql += "[ZJ],"; 
                }
                // Drops the trailing comma after the last column. This assumes at least one field
                // was set. With every field empty, the character removed is the opening
                // parenthesis instead of a comma.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";
                // The parameters are added in the same sequence as the placeholders, so the order
                // of the positional binding matches.
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.CGBL))
                {
                    strSql += "@CGBL,";
                    paraList.Add(new OleDbParameter("@CGBL", entity.CGBL)); 
                }
                if (!string.IsNullOrEmpty(entity.CGGDMC))
                {
                    strSql += "@CGGDMC,";
                    paraList.Add(new OleDbParameter("@CGGDMC", entity.CGGDMC)); 
                }
                if (!string.IsNullOrEmpty(entity.CGGDMC_WW))
                {
                    strSql += "@CGGDMC_WW,";
                    paraList.Add(new OleDbParameter("@CGGDMC_WW", entity.CGGDMC_WW)); 
                }
                if (!string.IsNullOrEmpty(entity.CGLX))
                {
                    strSql += "@CGLX,";
                    paraList.Add(new OleDbParameter("@CGLX", entity.CGLX)); 
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "@CZWDBH,";
                    paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH)); 
                }
                if (entity.CZWDXH != null)
                {
                    strSql += "@CZWDXH,";
                    paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH)); 
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "@GXR,";
                    paraList.Add(new OleDbParameter("@GXR", entity.GXR)); 
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "@GXSJ,";
                    paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ)); 
                }
                if (!string.IsNullOrEmpty(entity.JZDHCLD))
                {
                    strSql += "@JZDHCLD,";
                    paraList.Add(new OleDbParameter("@JZDHCLD", entity.JZDHCLD)); 
                }
                if (!string.IsNullOrEmpty(entity.JZDHCLD_WW))
                {
                    strSql += "@JZDHCLD_WW,";
                    paraList.Add(new OleDbParameter("@JZDHCLD_WW", entity.JZDHCLD_WW)); 
                }
                if (!string.IsNullOrEmpty(entity.QSRQ))
                {
                    strSql += "@QSRQ,";
                    paraList.Add(new OleDbParameter("@QSRQ", entity.QSRQ)); 
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "@ZJ,";
                    paraList.Add(new OleDbParameter("@ZJ", entity.ZJ)); 
                }
                // Removes the comma after the last placeholder, the counterpart of the trim on the
                // column list. For example, CGLX and ZJ give "insert into [...]([CGLX],[ZJ])
                // values (@CGLX,@ZJ)".
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";
                return ExecuteCompilation(strSql,paraList,CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Overwrites every non-key column of the row whose ZJ equals entity.ZJ. Unlike the insert,
        /// an empty string or a null CZWDXH is written as DBNull, so any field the entity leaves
        /// empty is cleared in the database. Returns whatever ExecuteCompilation returns.
        /// </summary>
        public int UpdateUC_SB_JMQYCGWGQYXXBGB_MX1(UC_SB_JMQYCGWGQYXXBGB_MX1Entity entity)
        {
            try
            {
                string strSql = "update [UC_SB_JMQYCGWGQYXXBGB_MX1] set ";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // Both branches append the same SET fragment and differ only in the value bound,
                // so all eleven columns always appear, in a fixed order.
                if (!string.IsNullOrEmpty(entity.CGBL))
                {
                    strSql += "[CGBL] = @CGBL,"; 
                    paraList.Add(new OleDbParameter("@CGBL", entity.CGBL));
                }
                else
                {
                    strSql += "[CGBL] = @CGBL,"; 
                    paraList.Add(new OleDbParameter("@CGBL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CGGDMC))
                {
                    strSql += "[CGGDMC] = @CGGDMC,"; 
                    paraList.Add(new OleDbParameter("@CGGDMC", entity.CGGDMC));
                }
                else
                {
                    strSql += "[CGGDMC] = @CGGDMC,"; 
                    paraList.Add(new OleDbParameter("@CGGDMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CGGDMC_WW))
                {
                    strSql += "[CGGDMC_WW] = @CGGDMC_WW,"; 
                    paraList.Add(new OleDbParameter("@CGGDMC_WW", entity.CGGDMC_WW));
                }
                else
                {
                    strSql += "[CGGDMC_WW] = @CGGDMC_WW,"; 
                    paraList.Add(new OleDbParameter("@CGGDMC_WW", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CGLX))
                {
                    strSql += "[CGLX] = @CGLX,"; 
                    paraList.Add(new OleDbParameter("@CGLX", entity.CGLX));
                }
                else
                {
                    strSql += "[CGLX] = @CGLX,"; 
                    paraList.Add(new OleDbParameter("@CGLX", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH] = @CZWDBH,"; 
                    paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql += "[CZWDBH] = @CZWDBH,"; 
                    paraList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is checked for null rather than with IsNullOrEmpty, matching how the
                // insert and filter treat it.
                if (entity.CZWDXH != null)
                {
                    strSql += "[CZWDXH] = @CZWDXH,"; 
                    paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSql += "[CZWDXH] = @CZWDXH,"; 
                    paraList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "[GXR] = @GXR,"; 
                    paraList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    strSql += "[GXR] = @GXR,"; 
                    paraList.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "[GXSJ] = @GXSJ,"; 
                    paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    strSql += "[GXSJ] = @GXSJ,"; 
                    paraList.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JZDHCLD))
                {
                    strSql += "[JZDHCLD] = @JZDHCLD,"; 
                    paraList.Add(new OleDbParameter("@JZDHCLD", entity.JZDHCLD));
                }
                else
                {
                    strSql += "[JZDHCLD] = @JZDHCLD,"; 
                    paraList.Add(new OleDbParameter("@JZDHCLD", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JZDHCLD_WW))
                {
                    strSql += "[JZDHCLD_WW] = @JZDHCLD_WW,"; 
                    paraList.Add(new OleDbParameter("@JZDHCLD_WW", entity.JZDHCLD_WW));
                }
                else
                {
                    strSql += "[JZDHCLD_WW] = @JZDHCLD_WW,"; 
                    paraList.Add(new OleDbParameter("@JZDHCLD_WW", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QSRQ))
                {
                    strSql += "[QSRQ] = @QSRQ,"; 
                    paraList.Add(new OleDbParameter("@QSRQ", entity.QSRQ));
                }
                else
                {
                    strSql += "[QSRQ] = @QSRQ,"; 
                    paraList.Add(new OleDbParameter("@QSRQ", DBNull.Value));
                }
                // The SET list always has eleven entries, so a trailing comma is always present to
                // remove.
                strSql = strSql.Substring(0, strSql.Length - 1);                
                // ZJ is the row selector and is never in the SET list, so this method cannot
                // change a row's key.
                strSql += " where ZJ = @ZJ";
                // Added after all the SET parameters because @ZJ is the last placeholder in the
                // text, and binding follows position.
                paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(strSql, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deletes the rows whose ZJ equals deleteGUID exactly and returns whatever
        /// ExecuteCompilation returns.
        /// </summary>
        public int DeleteUC_SB_JMQYCGWGQYXXBGB_MX1(string deleteGUID)
        {
            try
            {
                string strSql = "delete from [UC_SB_JMQYCGWGQYXXBGB_MX1] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(strSql, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deletes every row sharing the given CZWDBH, which may be many rows, using an exact match
        /// rather than the LIKE used when filtering.
        /// </summary>
        public int DeleteUC_SB_JMQYCGWGQYXXBGB_MX1ByCZWDBH(string CZWDBH)
        {
            try
            {
                string strSql = "delete from [UC_SB_JMQYCGWGQYXXBGB_MX1] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return ExecuteCompilation(strSql, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
