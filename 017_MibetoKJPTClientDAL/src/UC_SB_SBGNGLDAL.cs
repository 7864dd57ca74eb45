/*
 * Reads and writes rows of the UC_SB_SBGNGL table through OLE DB. It turns UC_SB_SBGNGLEntity
 * objects into parameterized SQL text and hands that text to ExecuteQuery or ExecuteCompilation,
 * both inherited from TableControlBaseDAL. The constructor fills entityMap once, and every read
 * method passes that same map along with its query. Reads by key, full reads and filtered reads
 * return entities or null, while insert, update and delete return the int that ExecuteCompilation
 * gives back. Every builder treats a null or empty string property as absent: filters and inserts
 * leave it out, whereas update writes DBNull for it.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// All SQL is rebuilt on each call, so entityMap is the only state an instance keeps between
    /// calls.
    /// </summary>
    public class UC_SB_SBGNGLDAL : TableControlBaseDAL
    {
        /// <summary>
        /// Name pairs handed to every ExecuteQuery call, one pair per entity property including ZJ,
        /// with each key equal to its value. Because Add is used, a repeated key would throw inside
        /// the constructor.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_SBGNGLDAL()
        {
            // The twelve entries are the same twelve columns that the screen and insert builders
            // below test one by one.
            entityMap.Add("BBH", "BBH");
            entityMap.Add("BBMC", "BBMC");
            entityMap.Add("F_GNZJ", "F_GNZJ");
            entityMap.Add("F_MBZJ", "F_MBZJ");
            entityMap.Add("Formual", "Formual");
            entityMap.Add("GNMC", "GNMC");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("MD5", "MD5");
            entityMap.Add("PZZLDM", "PZZLDM");
            entityMap.Add("QYBZ", "QYBZ");
            entityMap.Add("ZJ", "ZJ");
        }
        public  UC_SB_SBGNGLEntity QueryUC_SB_SBGNGLByGUID(string queryGUID) 
        {
            try
            {
            // ZJ is the key column matched here. OleDbCommand binds parameters by position rather
            // than by name, so the single placeholder lines up with the single parameter added
            // next.
            string  sql = "select * from [UC_SB_SBGNGL] where [ZJ] = @QueryGUID";
            List<OleDbParameter> paraList = new List<OleDbParameter>();
            paraList.Add(new OleDbParameter("@QueryGUID", queryGUID));

            List<UC_SB_SBGNGLEntity> retlist = ExecuteQuery<UC_SB_SBGNGLEntity>(sql, paraList, CommandType.Text, entityMap);
            // Only the first row is returned even if several rows share the same ZJ. No match
            // gives null rather than an exception.
            if (retlist.Count > 0)
            {
                return retlist[0];
            }
            return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public  List<UC_SB_SBGNGLEntity> QueryUC_SB_SBGNGLAll() 
        {
            try
            {
            string sql = "select * from [UC_SB_SBGNGL]";
            // This overload takes no parameter list because the statement has no placeholders.
            List<UC_SB_SBGNGLEntity> retlist = ExecuteQuery<UC_SB_SBGNGLEntity>(sql, CommandType.Text, entityMap);
            // An empty table yields null instead of an empty list, so callers must test for null
            // before iterating.
            if (retlist.Count > 0)
            {
                return retlist;
            }
            return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public  List<UC_SB_SBGNGLEntity> ScreenUC_SB_SBGNGL(UC_SB_SBGNGLEntity entity) 
        {
            try
            {
            List<OleDbParameter> paraList = new List<OleDbParameter>();
            // The 1=1 lets every optional condition below start with " and " without tracking
            // which one comes first. With all properties empty, the statement stays unfiltered and
            // returns the whole table.
            string sql = "select * from [UC_SB_SBGNGL] where 1=1";
            // Each non-empty property adds one condition and one parameter in the same order, and
            // OLE DB matches them by position. For example, BBH="A" and GNMC="B" give " and [BBH]
            // = @BBH and [GNMC] = @GNMC" with parameters in the order BBH, GNMC.
            if (!string.IsNullOrEmpty(entity.BBH))
            {
                sql += " and [BBH] = @BBH";
                paraList.Add(new OleDbParameter("@BBH", entity.BBH));
            }
            if (!string.IsNullOrEmpty(entity.BBMC))
            {
                // BBMC is the only partial match. The value is wrapped in % on the SQL side, so
                // "ab" matches any BBMC containing ab, and any % or _ inside the value itself also
                // acts as a LIKE wildcard.
                sql += " and [BBMC] like '%'+@BBMC+'%'";
                paraList.Add(new OleDbParameter("@BBMC", entity.BBMC));
            }
            if (!string.IsNullOrEmpty(entity.F_GNZJ))
            {
                sql += " and [F_GNZJ] = @F_GNZJ";
                paraList.Add(new OleDbParameter("@F_GNZJ", entity.F_GNZJ));
            }
            if (!string.IsNullOrEmpty(entity.F_MBZJ))
            {
                sql += " and [F_MBZJ] = @F_MBZJ";
                paraList.Add(new OleDbParameter("@F_MBZJ", entity.F_MBZJ));
            }
            if (!string.IsNullOrEmpty(entity.Formual))
            {
                sql += " and [Formual] = @Formual";
                paraList.Add(new OleDbParameter("@Formual", entity.Formual));
            }
            if (!string.IsNullOrEmpty(entity.GNMC))
            {
                sql += " and [GNMC] = @GNMC";
                paraList.Add(new OleDbParameter("@GNMC", entity.GNMC));
            }
            if (!string.IsNullOrEmpty(entity.GXR))
            {
                sql += " and [GXR] = @GXR";
                paraList.Add(new OleDbParameter("@GXR", entity.GXR));
            }
            if (!string.IsNullOrEmpty(entity.GXSJ))
            {
                sql += " and [GXSJ] = @GXSJ";
                paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
            }
            if (!string.IsNullOrEmpty(entity.MD5))
            {
                sql += " and [MD5] = @MD5";
                paraList.Add(new OleDbParameter("@MD5", entity.MD5));
            }
            if (!string.IsNullOrEmpty(entity.PZZLDM))
            {
                sql += " and [PZZLDM] = @PZZLDM";
                paraList.Add(new OleDbParameter("@PZZLDM", entity.PZZLDM));
            }
            if (!string.IsNullOrEmpty(entity.QYBZ))
            {
                sql += " and [QYBZ] = @QYBZ";
                paraList.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
            }
            if (!string.IsNullOrEmpty(entity.ZJ))
            {
                sql += " and [ZJ] = @ZJ";
                paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
            }
            List<UC_SB_SBGNGLEntity> retlist = ExecuteQuery<UC_SB_SBGNGLEntity>(sql, paraList, CommandType.Text, entityMap);
            // As with the other read methods, no matching row gives null.
            if (retlist.Count > 0)
            {
                return retlist;
            }
            return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds the column list and the values list in two passes over the same twelve properties
        /// in the same order. That keeps the nth column name lined up with the nth placeholder and
        /// the nth parameter. Empty properties are left out of both lists, so their columns are
        /// never named in the statement.
        /// </summary>
        public  int InsertUC_SB_SBGNGL(UC_SB_SBGNGLEntity entity) 
        {
            try
            {
            string  sql = "insert into [UC_SB_SBGNGL](";
            if (!string.IsNullOrEmpty(entity.BBH))
            {
                sql += "[BBH],";
            }
            if (!string.IsNullOrEmpty(entity.BBMC))
            {
                sql += "[BBMC],";
            }
            if (!string.IsNullOrEmpty(entity.F_GNZJ))
            {
                sql += "[F_GNZJ],";
            }
            if (!string.IsNullOrEmpty(entity.F_MBZJ))
            {
                sql += "[F_MBZJ],";
            }
            if (!string.IsNullOrEmpty(entity.Formual))
            {
                sql += "[Formual],";
            }
            if (!string.IsNullOrEmpty(entity.GNMC))
            {
                sql += "[GNMC],";
            }
            if (!string.IsNullOrEmpty(entity.GXR))
            {
                sql += "[GXR],";
            }
            if (!string.IsNullOrEmpty(entity.GXSJ))
            {
                sql += "[GXSJ],";
            }
            if (!string.IsNullOrEmpty(entity.MD5))
            {
                sql += "[MD5],";
            }
            if (!string.IsNullOrEmpty(entity.PZZLDM))
            {
                sql += "[PZZLDM],";
            }
            if (!string.IsNullOrEmpty(entity.QYBZ))
            {
                sql += "[QYBZ],";
            }
            if (!string.IsNullOrEmpty(entity.ZJ))
            {
                sql += "[ZJ],";
            }
            // Cuts the comma after the last column name. For example, with only BBH and ZJ set,
            // "insert into [UC_SB_SBGNGL]([BBH],[ZJ]," becomes "insert into
            // [UC_SB_SBGNGL]([BBH],[ZJ]".
            sql = sql.Substring(0,sql.Length-1);
            sql +=") values (";

            // This second pass must test the same conditions in the same order as the first one.
            // If the two passes disagreed, the number of columns and the number of values would no
            // longer match.
            List<OleDbParameter> paraList = new List<OleDbParameter>();
            if (!string.IsNullOrEmpty(entity.BBH))
            {
                sql += "@BBH,";
                paraList.Add(new OleDbParameter("@BBH", entity.BBH));
            }
            if (!string.IsNullOrEmpty(entity.BBMC))
            {
                sql += "@BBMC,";
                paraList.Add(new OleDbParameter("@BBMC", entity.BBMC));
            }
            if (!string.IsNullOrEmpty(entity.F_GNZJ))
            {
                sql += "@F_GNZJ,";
                paraList.Add(new OleDbParameter("@F_GNZJ", entity.F_GNZJ));
            }
            if (!string.IsNullOrEmpty(entity.F_MBZJ))
            {
                sql += "@F_MBZJ,";
                paraList.Add(new OleDbParameter("@F_MBZJ", entity.F_MBZJ));
            }
            if (!string.IsNullOrEmpty(entity.Formual))
            {
                sql += "@Formual,";
                paraList.Add(new OleDbParameter("@Formual", entity.Formual));
            }
            if (!string.IsNullOrEmpty(entity.GNMC))
            {
                sql += "@GNMC,";
                paraList.Add(new OleDbParameter("@GNMC", entity.GNMC));
            }
            if (!string.IsNullOrEmpty(entity.GXR))
            {
                sql += "@GXR,";
                paraList.Add(new OleDbParameter("@GXR", entity.GXR));
            }
            if (!string.IsNullOrEmpty(entity.GXSJ))
            {
                sql += "@GXSJ,";
                paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
            }
            if (!string.IsNullOrEmpty(entity.MD5))
            {
                sql += "@MD5,";
                paraList.Add(new OleDbParameter("@MD5", entity.MD5));
            }
            if (!string.IsNullOrEmpty(entity.PZZLDM))
            {
                sql += "@PZZLDM,";
                paraList.Add(new OleDbParameter("@PZZLDM", entity.PZZLDM));
            }
            if (!string.IsNullOrEmpty(entity.QYBZ))
            {
                sql += "@QYBZ,";
                paraList.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
            }
            if (!string.IsNullOrEmpty(entity.ZJ))
            {
                sql += "@ZJ,";
                paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
            }
            // The same trim for the values list turns the example above into "values (@BBH,@ZJ)".
            sql = sql.Substring(0,sql.Length-1);
            sql +=")";
            // Returns the int from ExecuteCompilation unchanged.
            return ExecuteCompilation(sql, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Unlike insert, every non-key column is always written: an empty or null property sets
        /// its column to DBNull. Passing a partly filled entity therefore clears the columns it
        /// leaves empty. ZJ is not in the set list and is only used to pick the row.
        /// </summary>
        public  int UpdateUC_SB_SBGNGL(UC_SB_SBGNGLEntity entity) 
        {
            try
            {
            string  sql = "update [UC_SB_SBGNGL] set ";
            List<OleDbParameter> paraList = new List<OleDbParameter>();
            if (!string.IsNullOrEmpty(entity.BBH))
            {
                sql += "[BBH] = @BBH,";
                paraList.Add(new OleDbParameter("@BBH", entity.BBH));
            }
            else
            {
                // The SQL text is identical to the branch above and only the parameter value
                // differs. This keeps the statement at eleven assignments plus the key, whatever
                // the entity holds.
                sql += "[BBH] = @BBH,";
                paraList.Add(new OleDbParameter("@BBH", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.BBMC))
            {
                sql += "[BBMC] = @BBMC,";
                paraList.Add(new OleDbParameter("@BBMC", entity.BBMC));
            }
            else
            {
                sql += "[BBMC] = @BBMC,";
                paraList.Add(new OleDbParameter("@BBMC", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.F_GNZJ))
            {
                sql += "[F_GNZJ] = @F_GNZJ,";
                paraList.Add(new OleDbParameter("@F_GNZJ", entity.F_GNZJ));
            }
            else
            {
                sql += "[F_GNZJ] = @F_GNZJ,";
                paraList.Add(new OleDbParameter("@F_GNZJ", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.F_MBZJ))
            {
                sql += "[F_MBZJ] = @F_MBZJ,";
                paraList.Add(new OleDbParameter("@F_MBZJ", entity.F_MBZJ));
            }
            else
            {
                sql += "[F_MBZJ] = @F_MBZJ,";
                paraList.Add(new OleDbParameter("@F_MBZJ", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.Formual))
            {
                sql += "[Formual] = @Formual,";
                paraList.Add(new OleDbParameter("@Formual", entity.Formual));
            }
            else
            {
                sql += "[Formual] = @Formual,";
                paraList.Add(new OleDbParameter("@Formual", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.GNMC))
            {
                sql += "[GNMC] = @GNMC,";
                paraList.Add(new OleDbParameter("@GNMC", entity.GNMC));
            }
            else
            {
                sql += "[GNMC] = @GNMC,";
                paraList.Add(new OleDbParameter("@GNMC", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.GXR))
            {
                sql += "[GXR] = @GXR,";
                paraList.Add(new OleDbParameter("@GXR", entity.GXR));
            }
            else
            {
                sql += "[GXR] = @GXR,";
                paraList.Add(new OleDbParameter("@GXR", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.GXSJ))
            {
                sql += "[GXSJ] = @GXSJ,";
                paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
            }
            else
            {
                sql += "[GXSJ] = @GXSJ,";
                paraList.Add(new OleDbParameter("@GXSJ", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.MD5))
            {
                sql += "[MD5] = @MD5,";
                paraList.Add(new OleDbParameter("@MD5", entity.MD5));
            }
            else
            {
                sql += "[MD5] = @MD5,";
                paraList.Add(new OleDbParameter("@MD5", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.PZZLDM))
            {
                sql += "[PZZLDM] = @PZZLDM,";
                paraList.Add(new OleDbParameter("@PZZLDM", entity.PZZLDM));
            }
            else
            {
                sql += "[PZZLDM] = @PZZLDM,";
                paraList.Add(new OleDbParameter("@PZZLDM", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.QYBZ))
            {
                sql += "[QYBZ] = @QYBZ,";
                paraList.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
            }
            else
            {
                sql += "[QYBZ] = @QYBZ,";
                paraList.Add(new OleDbParameter("@QYBZ", DBNull.Value));
            }
            // Drops the comma after the last assignment. Since all eleven assignments are always
            // appended, there is always a comma to remove.
            sql = sql.Substring(0,sql.Length-1);
            sql +=" where ZJ = @ZJ";
            // The key parameter is added last because @ZJ is the last placeholder in the text and
            // OLE DB binds by position. If entity.ZJ matches no row, the update changes nothing.
            paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
            return ExecuteCompilation(sql, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public  int DeleteUC_SB_SBGNGL(string deleteGUID) 
        {
            try
            {
            // Removes every row whose ZJ equals deleteGUID. A value with no match removes nothing.
            string sql = "delete from [UC_SB_SBGNGL] where [ZJ] = @DeleteGUID";
            List<OleDbParameter> paraList = new List<OleDbParameter>();
            paraList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

            // Returns the int from ExecuteCompilation unchanged.
            return ExecuteCompilation(sql, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
