/*
 * Reads and writes rows of the SB_YBNSR_ZZS_DLQY_CDD_MX2 table through the ExecuteQuery and
 * ExecuteCompilation helpers inherited from BaseDAL, building OLE DB command text with positional
 * ? placeholders. Each method builds its SQL string and its parameter list in the same order,
 * because OLE DB binds parameters by position, not by name. Read methods pass entityMap with the
 * entity type to ExecuteQuery and get back a list of entities; write methods hand back the integer
 * that ExecuteCompilation returns. ZJ is the key for lookup, update and single-row delete, while
 * CZWDBH lets a whole group of rows be deleted at once.
 */
using System;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Data;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_YBNSR_ZZS_DLQY_CDD_MX2数据库操作类
    /// </summary>
    public class SB_YBNSR_ZZS_DLQY_CDD_MX2DAL : BaseDAL
    {
        /// <summary>
        /// Property-to-column name pairs handed to every ExecuteQuery call; each of the ten entries
        /// maps a name to itself, so entity members and table columns share the same spelling. It
        /// is filled once in the constructor and only read afterwards.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        public SB_YBNSR_ZZS_DLQY_CDD_MX2DAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BQFSJX", "BQFSJX");
            entityMap.Add("MSHWY", "MSHWY");
            entityMap.Add("FZCSS", "FZCSS");
            entityMap.Add("ZR", "ZR");
            entityMap.Add("BQSJDKJX", "BQSJDKJX");
        }

        /// <summary>
        /// 根据查询表的GUID
        /// </summary>
        /// <returns></returns>
        public SB_YBNSR_ZZS_DLQY_CDD_MX2Entity QuerySB_YBNSR_ZZS_DLQY_CDD_MX2ByGUID(string queryGUID)
        {
            try
            {
				// ZJ is compared by equality, and the single ? receives queryGUID; the name
				// "QueryGUID" plays no part in binding.
				const string sqlText = "select * from \"SB_YBNSR_ZZS_DLQY_CDD_MX2\" where \"ZJ\" = ?";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("QueryGUID", queryGUID));
				var list = ExecuteQuery<SB_YBNSR_ZZS_DLQY_CDD_MX2Entity>(sqlText, parms, CommandType.Text, entityMap);
				// Only the first row is returned, so if more than one row shares the ZJ value the
				// others are dropped; when nothing matches the caller gets null.
				if ((list.Count > 0))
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
        /// 查询表的全部记录
        /// </summary>
        /// <returns>SB_YBNSR_ZZS_DLQY_CDD_MX2Entity实体类</returns>
        public List<SB_YBNSR_ZZS_DLQY_CDD_MX2Entity> QuerySB_YBNSR_ZZS_DLQY_CDD_MX2All()
        {
            try
            {
				const string sqlText = "select * from \"SB_YBNSR_ZZS_DLQY_CDD_MX2\"";
				// This overload takes no parameter list because the statement has no placeholders.
				var list = ExecuteQuery<SB_YBNSR_ZZS_DLQY_CDD_MX2Entity>(sqlText, CommandType.Text, entityMap);
				// An empty table yields null rather than an empty list, so callers must check for
				// null before iterating.
				if ((list.Count > 0))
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
        /// 根据查询表的任意筛选条件
        /// </summary>
        /// <returns>SB_YBNSR_ZZS_DLQY_CDD_MX2Entity实体类</returns>
        public List<SB_YBNSR_ZZS_DLQY_CDD_MX2Entity> ScreenSB_YBNSR_ZZS_DLQY_CDD_MX2(SB_YBNSR_ZZS_DLQY_CDD_MX2Entity entity)
        {
            try
            {
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // The constant 1=1 condition lets every optional filter below be appended as " and
                // ..." however many are set; with no filters set the whole table comes back. The
                // entity must not be null, since its members are read directly.
                string sqlText = "select * from \"SB_YBNSR_ZZS_DLQY_CDD_MX2\" where 1=1";

                // String fields filter only when neither null nor empty; the other fields filter
                // whenever they are not null.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlText += " and \"ZJ\"  = ?";
                    parms.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlText += " and \"CZWDBH\"  = ?";
                    parms.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sqlText += " and \"CZWDXH\" = ?";
                    parms.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Code and name filters match substrings: the value is joined between %
                    // wildcards with the || operator, so BBXMMC = "abc" gives like '%abc%'; % and
                    // _ inside the value still act as LIKE wildcards.
                    sqlText += " and \"BBXMBM\" like '%'||?||'%'";
                    parms.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlText += " and \"BBXMMC\" like '%'||?||'%'";
                    parms.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                // From here on the remaining columns use exact equality, each adding one ? and one
                // parameter in step.
                if (entity.BQFSJX != null)
                {
                    sqlText += " and \"BQFSJX\" = ?";
                    parms.Add(new OleDbParameter("BQFSJX", entity.BQFSJX));
                }
                if (entity.MSHWY != null)
                {
                    sqlText += " and \"MSHWY\" = ?";
                    parms.Add(new OleDbParameter("MSHWY", entity.MSHWY));
                }
                if (entity.FZCSS != null)
                {
                    sqlText += " and \"FZCSS\" = ?";
                    parms.Add(new OleDbParameter("FZCSS", entity.FZCSS));
                }
                if (entity.ZR != null)
                {
                    sqlText += " and \"ZR\" = ?";
                    parms.Add(new OleDbParameter("ZR", entity.ZR));
                }
                if (entity.BQSJDKJX != null)
                {
                    sqlText += " and \"BQSJDKJX\" = ?";
                    parms.Add(new OleDbParameter("BQSJDKJX", entity.BQSJDKJX));
                }
                // Parameters were added in the same order as their placeholders, as positional
                // binding requires; an empty result again gives null rather than an empty list.
                var list = ExecuteQuery<SB_YBNSR_ZZS_DLQY_CDD_MX2Entity>(sqlText, parms, CommandType.Text, entityMap);
                if ((list.Count > 0))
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
        /// 插入SB_YBNSR_ZZS_DLQY_CDD_MX2
        /// </summary>
        /// <param name="entity">SB_YBNSR_ZZS_DLQY_CDD_MX2数据实体</param>
        /// <returns>影响的行数</returns>
        public int InsertSB_YBNSR_ZZS_DLQY_CDD_MX2(SB_YBNSR_ZZS_DLQY_CDD_MX2Entity entity)
        {
            try
            {
                // The column list and the value list are built in two passes with identical
                // conditions, so each column lines up with its ? and its parameter; a condition
                // changed in one pass must be changed the same way in the other.
                string sqlText = "insert into \"SB_YBNSR_ZZS_DLQY_CDD_MX2\"(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlText += "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlText += "\"CZWDBH\",";
                }
                if (entity.CZWDXH != null)
                {
                    sqlText += "\"CZWDXH\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlText += "\"BBXMBM\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlText += "\"BBXMMC\",";
                }
                if (entity.BQFSJX != null)
                {
                    sqlText += "\"BQFSJX\",";
                }
                if (entity.MSHWY != null)
                {
                    sqlText += "\"MSHWY\",";
                }
                if (entity.FZCSS != null)
                {
                    sqlText += "\"FZCSS\",";
                }
                if (entity.ZR != null)
                {
                    sqlText += "\"ZR\",";
                }
                if (entity.BQSJDKJX != null)
                {
                    sqlText += "\"BQSJDKJX\",";
                }

                // Removes the trailing comma after the last column. At least one field must be
                // set; otherwise this cuts the opening parenthesis instead, and the statement
                // loses its column list.
                sqlText = sqlText.Substring(0, sqlText.Length - 1);
                sqlText += ") values (";

                List<OleDbParameter> parms = new List<OleDbParameter>();

                // Example: with only ZJ = "a" and ZR set, the text becomes insert into
                // "SB_YBNSR_ZZS_DLQY_CDD_MX2"("ZJ","ZR") values (?,?) with parameters ZJ then ZR.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlText += "?,";
                    parms.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlText += "?,";
                    parms.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sqlText += "?,";
                    parms.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlText += "?,";
                    parms.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlText += "?,";
                    parms.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (entity.BQFSJX != null)
                {
                    sqlText += "?,";
                    parms.Add(new OleDbParameter("BQFSJX", entity.BQFSJX));
                }
                if (entity.MSHWY != null)
                {
                    sqlText += "?,";
                    parms.Add(new OleDbParameter("MSHWY", entity.MSHWY));
                }
                if (entity.FZCSS != null)
                {
                    sqlText += "?,";
                    parms.Add(new OleDbParameter("FZCSS", entity.FZCSS));
                }
                if (entity.ZR != null)
                {
                    sqlText += "?,";
                    parms.Add(new OleDbParameter("ZR", entity.ZR));
                }
                if (entity.BQSJDKJX != null)
                {
                    sqlText += "?,";
                    parms.Add(new OleDbParameter("BQSJDKJX", entity.BQSJDKJX));
                }

                // Removes the trailing comma after the last ? before the closing parenthesis is
                // added.
                sqlText = sqlText.Substring(0, sqlText.Length - 1);
                sqlText += ")";

                // Only the set fields appear in the statement, so columns left out take whatever
                // the table gives them on insert.
                return ExecuteCompilation(sqlText, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新SB_YBNSR_ZZS_DLQY_CDD_MX2
        /// </summary>
        /// <param name="entity">SB_YBNSR_ZZS_DLQY_CDD_MX2数据实体</param>
        /// <returns>影响的行数</returns>
        public int UpdateSB_YBNSR_ZZS_DLQY_CDD_MX2(SB_YBNSR_ZZS_DLQY_CDD_MX2Entity entity)
        {
            try
            {
                // Every column except ZJ is always written: a missing value becomes DBNull, so an
                // entity holding only some fields clears the rest of the row, and empty strings
                // are also stored as NULL rather than as empty text.
                string sqlText = "update \"SB_YBNSR_ZZS_DLQY_CDD_MX2\" set ";
                List<OleDbParameter> parms = new List<OleDbParameter>();

                // Both branches append the same assignment; only the bound value differs, which
                // keeps the placeholder count fixed at nine before the where clause.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlText += "\"CZWDBH\" = ?,";
                    parms.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sqlText += "\"CZWDBH\" = ?,";
                    parms.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    sqlText += "\"CZWDXH\" = ?,";
                    parms.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sqlText += "\"CZWDXH\" = ?,";
                    parms.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlText += "\"BBXMBM\" = ?,";
                    parms.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sqlText += "\"BBXMBM\" = ?,";
                    parms.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlText += "\"BBXMMC\" = ?,";
                    parms.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sqlText += "\"BBXMMC\" = ?,";
                    parms.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
                if (entity.BQFSJX != null)
                {
                    sqlText += "\"BQFSJX\" = ?,";
                    parms.Add(new OleDbParameter("BQFSJX", entity.BQFSJX));
                }
                else
                {
                    sqlText += "\"BQFSJX\" = ?,";
                    parms.Add(new OleDbParameter("BQFSJX", DBNull.Value));
                }
                if (entity.MSHWY != null)
                {
                    sqlText += "\"MSHWY\" = ?,";
                    parms.Add(new OleDbParameter("MSHWY", entity.MSHWY));
                }
                else
                {
                    sqlText += "\"MSHWY\" = ?,";
                    parms.Add(new OleDbParameter("MSHWY", DBNull.Value));
                }
                if (entity.FZCSS != null)
                {
                    sqlText += "\"FZCSS\" = ?,";
                    parms.Add(new OleDbParameter("FZCSS", entity.FZCSS));
                }
                else
                {
                    sqlText += "\"FZCSS\" = ?,";
                    parms.Add(new OleDbParameter("FZCSS", DBNull.Value));
                }
                if (entity.ZR != null)
                {
                    sqlText += "\"ZR\" = ?,";
                    parms.Add(new OleDbParameter("ZR", entity.ZR));
                }
                else
                {
                    sqlText += "\"ZR\" = ?,";
                    parms.Add(new OleDbParameter("ZR", DBNull.Value));
                }
                if (entity.BQSJDKJX != null)
                {
                    sqlText += "\"BQSJDKJX\" = ?,";
                    parms.Add(new OleDbParameter("BQSJDKJX", entity.BQSJDKJX));
                }
                else
                {
                    sqlText += "\"BQSJDKJX\" = ?,";
                    parms.Add(new OleDbParameter("BQSJDKJX", DBNull.Value));
                }

                // The trim always finds a comma here, because all nine assignments were appended
                // unconditionally.
                sqlText = sqlText.Substring(0, sqlText.Length - 1);
                sqlText += " where \"ZJ\" = ?";
                // The key parameter is added last to match the final ? in the where clause; ZJ
                // itself is never changed by an update, and an entity whose ZJ matches no row
                // changes nothing.
                parms.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));

                return ExecuteCompilation(sqlText, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除SB_YBNSR_ZZS_DLQY_CDD_MX2
        /// </summary>
        /// <param name="deleteGUID">id</param>
        /// <returns>影响的行数</returns>
        public int DeleteSB_YBNSR_ZZS_DLQY_CDD_MX2(string deleteGUID)
        {
            try
            {
                // Deletes by key, so it touches only rows whose ZJ equals deleteGUID.
                const string sqlText = "delete from \"SB_YBNSR_ZZS_DLQY_CDD_MX2\" where \"ZJ\" = ?";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(sqlText, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除SB_YBNSR_ZZS_DLQY_CDD_MX2
        /// </summary>
        /// <returns>影响的行数</returns>
        public int DeleteSB_YBNSR_ZZS_DLQY_CDD_MX2CZWDBH(string CZWDBH)
        {
            try
            {
                // Unlike the key delete, this can remove many rows at once: every row whose CZWDBH
                // equals the given value.
                const string sqlText = "delete from \"SB_YBNSR_ZZS_DLQY_CDD_MX2\" where \"CZWDBH\" = ?";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("CZWDBH", CZWDBH));
                return ExecuteCompilation(sqlText, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
