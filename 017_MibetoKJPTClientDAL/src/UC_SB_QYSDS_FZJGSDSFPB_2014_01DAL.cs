/*
 * Gives read, filtered search, insert, update and delete access to one table by building SQL text
 * with OleDb parameters. Selects go to the base class's ExecuteQuery together with the
 * column-to-property map; changes go to ExecuteCompilation, whose int result each change method
 * returns unchanged. The ZJ column is the row key for lookup, update and single-row delete, while
 * CZWDBH can delete a whole group of rows. A string field counts as absent when null or empty, and
 * CZWDXH only when null. Search and insert drop absent fields, update writes them as DBNull, and
 * the select methods return null rather than an empty list when nothing matches.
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
    /// “UC_SB_QYSDS_FZJGSDSFPB_2014_01”表的数据访问层。
    /// </summary>
    public class UC_SB_QYSDS_FZJGSDSFPB_2014_01DAL : SDSJBBaseDAL
    {
        /// <summary>
        /// Identity map from column name to entity property name, handed to every ExecuteQuery
        /// call. It holds one entry per column the other methods read or write, so a new column
        /// needs an entry here as well as in the SQL-building methods.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills entityMap once per instance. The map is never changed afterwards, so every query
        /// made through one instance shares the same mapping.
        /// </summary>
        public UC_SB_QYSDS_FZJGSDSFPB_2014_01DAL()
        {
            this.entityMap.Add("BBXMBM", "BBXMBM");
            this.entityMap.Add("BBXMMC", "BBXMMC");
            this.entityMap.Add("CZWDBH", "CZWDBH");
            this.entityMap.Add("CZWDXH", "CZWDXH");
            this.entityMap.Add("FZJGFTSDSE", "FZJGFTSDSE");
            this.entityMap.Add("YNSDSE", "YNSDSE");
            this.entityMap.Add("ZJ", "ZJ");
            this.entityMap.Add("ZJGCZJZFPSDSE", "ZJGCZJZFPSDSE");
            this.entityMap.Add("ZJGFTSDSE", "ZJGFTSDSE");
            this.entityMap.Add("ZJGMC", "ZJGMC");
            this.entityMap.Add("ZJGNSRSBH", "ZJGNSRSBH");
        }

        /// <summary>
        /// Looks up a single row by its ZJ key. If several rows share the key, only the first one
        /// returned by ExecuteQuery is used. When no row matches, the result is null rather than an
        /// exception, so callers must check for it.
        /// </summary>
        public UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity QueryUC_SB_QYSDS_FZJGSDSFPB_2014_01ByGUID(String queryGUID)
        {
            try
            {
                string strSql = "select * from [UC_SB_QYSDS_FZJGSDSFPB_2014_01] where [ZJ] = @QueryGUID";
                List<OleDbParameter> Parameters = new List<OleDbParameter>();
                // OleDb binds parameters by position, not by name, so a list with one parameter
                // lines up with the single placeholder in the text.
                Parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity> listEntity = ExecuteQuery<UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity>(strSql, Parameters, CommandType.Text, entityMap);
                if (listEntity.Count > 0)
                {
                    return listEntity[0];
                }
                return null;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Returns every row without any ORDER BY, so row order is whatever the database gives. An
        /// empty table yields null, not an empty list.
        /// </summary>
        public List<UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity> QueryUC_SB_QYSDS_FZJGSDSFPB_2014_01All()
        {
            try
            {
                string strSql = "select * from [UC_SB_QYSDS_FZJGSDSFPB_2014_01]";
                List<UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity> listEntity = ExecuteQuery<UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity>(strSql, CommandType.Text, entityMap);
                if (listEntity.Count > 0)
                {
                    return listEntity;
                }
                return null;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Builds a filter from whichever fields of entity are set and returns the matching rows
        /// ordered by CZWDXH, or null when none match. Because each field is read without a check
        /// on entity itself, a null entity throws NullReferenceException. An entity with no fields
        /// set returns every row, ordered.
        /// </summary>
        public List<UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity> ScreenUC_SB_QYSDS_FZJGSDSFPB_2014_01(UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity entity)
        {
            try
            {
                List<OleDbParameter> Parameters = new List<OleDbParameter>();
                // The "1=1" lets every optional condition below start with " and" without tracking
                // whether it is the first condition.
                string strSql = "select * from [UC_SB_QYSDS_FZJGSDSFPB_2014_01] where 1=1";
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    // String fields are matched as substrings by wrapping the parameter in '%' on
                    // the database side. For example, BBXMMC = "abc" also matches a row holding
                    // "xabcx". The value goes in as a parameter and is not spliced into the SQL
                    // text.
                    strSql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    Parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    Parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    Parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is compared with != null rather than IsNullOrEmpty, so it is a non-string
                // nullable value. It is matched by equality, not LIKE, and a value of 0 still adds
                // the condition.
                if (entity.CZWDXH!=null)
                {
                    strSql += " and [CZWDXH] = @CZWDXH";
                    Parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.FZJGFTSDSE))
                {
                    strSql += " and [FZJGFTSDSE] like '%'+@FZJGFTSDSE+'%'";
                    Parameters.Add(new OleDbParameter("@FZJGFTSDSE", entity.FZJGFTSDSE));
                }
                if (!String.IsNullOrEmpty(entity.YNSDSE))
                {
                    strSql += " and [YNSDSE] like '%'+@YNSDSE+'%'";
                    Parameters.Add(new OleDbParameter("@YNSDSE", entity.YNSDSE));
                }
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and [ZJ] like '%'+@ZJ+'%'";
                    Parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!String.IsNullOrEmpty(entity.ZJGCZJZFPSDSE))
                {
                    strSql += " and [ZJGCZJZFPSDSE] like '%'+@ZJGCZJZFPSDSE+'%'";
                    Parameters.Add(new OleDbParameter("@ZJGCZJZFPSDSE", entity.ZJGCZJZFPSDSE));
                }
                if (!String.IsNullOrEmpty(entity.ZJGFTSDSE))
                {
                    strSql += " and [ZJGFTSDSE] like '%'+@ZJGFTSDSE+'%'";
                    Parameters.Add(new OleDbParameter("@ZJGFTSDSE", entity.ZJGFTSDSE));
                }
                if (!String.IsNullOrEmpty(entity.ZJGMC))
                {
                    strSql += " and [ZJGMC] like '%'+@ZJGMC+'%'";
                    Parameters.Add(new OleDbParameter("@ZJGMC", entity.ZJGMC));
                }
                if (!String.IsNullOrEmpty(entity.ZJGNSRSBH))
                {
                    strSql += " and [ZJGNSRSBH] like '%'+@ZJGNSRSBH+'%'";
                    Parameters.Add(new OleDbParameter("@ZJGNSRSBH", entity.ZJGNSRSBH));
                }
                // For example, with only CZWDXH = 3 and ZJGMC = "abc" set, the text becomes "...
                // where 1=1 and [CZWDXH] = @CZWDXH and [ZJGMC] like '%'+@ZJGMC+'%' order by
                // CZWDXH". The parameter list is [CZWDXH, ZJGMC], in the same order as the
                // placeholders, which the positional binding needs.
                strSql += " order by CZWDXH";
                List<UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity> listEntity = ExecuteQuery<UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity>(strSql, Parameters, CommandType.Text, entityMap);
                if (listEntity.Count > 0)
                {
                    return listEntity;
                }
                return null;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Inserts only the fields that are set. An absent field's column is left out of the
        /// statement, so the database supplies that column's value.
        /// </summary>
        public int InsertUC_SB_QYSDS_FZJGSDSFPB_2014_01(UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity entity)
        {
            try
            {
                // The column list is built first and the values list second, checking the same
                // fields in the same order. This keeps the nth column paired with the nth
                // placeholder and parameter, so any added field must go into both passes at the
                // same position.
                string strSql = "insert into [UC_SB_QYSDS_FZJGSDSFPB_2014_01](";
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "[BBXMBM],";
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "[BBXMMC],";
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH],";
                }
                // Unlike the string fields, CZWDXH is included whenever it is not null, including
                // 0.
                if (entity.CZWDXH!=null)
                {
                    strSql += "[CZWDXH],";
                }
                if (!String.IsNullOrEmpty(entity.FZJGFTSDSE))
                {
                    strSql += "[FZJGFTSDSE],";
                }
                if (!String.IsNullOrEmpty(entity.YNSDSE))
                {
                    strSql += "[YNSDSE],";
                }
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "[ZJ],";
                }
                if (!String.IsNullOrEmpty(entity.ZJGCZJZFPSDSE))
                {
                    strSql += "[ZJGCZJZFPSDSE],";
                }
                if (!String.IsNullOrEmpty(entity.ZJGFTSDSE))
                {
                    strSql += "[ZJGFTSDSE],";
                }
                if (!String.IsNullOrEmpty(entity.ZJGMC))
                {
                    strSql += "[ZJGMC],";
                }
                if (!String.IsNullOrEmpty(entity.ZJGNSRSBH))
                {
                    strSql += "[ZJGNSRSBH],";
                }
                // Removes the trailing comma left by the last column added. This assumes at least
                // one field was set, so that the last character really is a comma.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";
                // Parameters are created only in this second pass, so their order follows the
                // values placeholders rather than the column list. The two orders match because
                // both passes use the same field sequence.
                List<OleDbParameter> Parameters = new List<OleDbParameter>();
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "@BBXMBM,";
                    Parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "@BBXMMC,";
                    Parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "@CZWDBH,";
                    Parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH!=null)
                {
                    strSql += "@CZWDXH,";
                    Parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.FZJGFTSDSE))
                {
                    strSql += "@FZJGFTSDSE,";
                    Parameters.Add(new OleDbParameter("@FZJGFTSDSE", entity.FZJGFTSDSE));
                }
                if (!String.IsNullOrEmpty(entity.YNSDSE))
                {
                    strSql += "@YNSDSE,";
                    Parameters.Add(new OleDbParameter("@YNSDSE", entity.YNSDSE));
                }
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "@ZJ,";
                    Parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!String.IsNullOrEmpty(entity.ZJGCZJZFPSDSE))
                {
                    strSql += "@ZJGCZJZFPSDSE,";
                    Parameters.Add(new OleDbParameter("@ZJGCZJZFPSDSE", entity.ZJGCZJZFPSDSE));
                }
                if (!String.IsNullOrEmpty(entity.ZJGFTSDSE))
                {
                    strSql += "@ZJGFTSDSE,";
                    Parameters.Add(new OleDbParameter("@ZJGFTSDSE", entity.ZJGFTSDSE));
                }
                if (!String.IsNullOrEmpty(entity.ZJGMC))
                {
                    strSql += "@ZJGMC,";
                    Parameters.Add(new OleDbParameter("@ZJGMC", entity.ZJGMC));
                }
                if (!String.IsNullOrEmpty(entity.ZJGNSRSBH))
                {
                    strSql += "@ZJGNSRSBH,";
                    Parameters.Add(new OleDbParameter("@ZJGNSRSBH", entity.ZJGNSRSBH));
                }
                // Removes the trailing comma after the last placeholder. For example, with only
                // BBXMBM and ZJ set, the statement becomes "insert into [...]([BBXMBM],[ZJ])
                // values (@BBXMBM,@ZJ)".
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";
                return ExecuteCompilation(strSql, Parameters, CommandType.Text);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Overwrites every non-key column of the row whose ZJ equals entity.ZJ. A field left null
        /// or empty in entity is written as DBNull, so passing a partly filled entity clears the
        /// columns it leaves out.
        /// </summary>
        public int UpdateUC_SB_QYSDS_FZJGSDSFPB_2014_01(UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity entity)
        {
            try
            {
                // Each field adds the same SET clause in both branches; only the bound value
                // differs, the real value or DBNull. This keeps the SQL text and the parameter
                // count fixed, 10 SET parameters plus the key.
                string strSql = "update [UC_SB_QYSDS_FZJGSDSFPB_2014_01] set ";
                List<OleDbParameter> Parameters = new List<OleDbParameter>();
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "BBXMBM = @BBXMBM,";
                    Parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    strSql += "BBXMBM = @BBXMBM,";
                    Parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "BBXMMC = @BBXMMC,";
                    Parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    strSql += "BBXMMC = @BBXMMC,";
                    Parameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "CZWDBH = @CZWDBH,";
                    Parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql += "CZWDBH = @CZWDBH,";
                    Parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is tested for null only, so 0 is written as 0 and only a null value
                // becomes DBNull.
                if (entity.CZWDXH!=null)
                {
                    strSql += "CZWDXH = @CZWDXH,";
                    Parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSql += "CZWDXH = @CZWDXH,";
                    Parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.FZJGFTSDSE))
                {
                    strSql += "FZJGFTSDSE = @FZJGFTSDSE,";
                    Parameters.Add(new OleDbParameter("@FZJGFTSDSE", entity.FZJGFTSDSE));
                }
                else
                {
                    strSql += "FZJGFTSDSE = @FZJGFTSDSE,";
                    Parameters.Add(new OleDbParameter("@FZJGFTSDSE", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.YNSDSE))
                {
                    strSql += "YNSDSE = @YNSDSE,";
                    Parameters.Add(new OleDbParameter("@YNSDSE", entity.YNSDSE));
                }
                else
                {
                    strSql += "YNSDSE = @YNSDSE,";
                    Parameters.Add(new OleDbParameter("@YNSDSE", DBNull.Value));
                }
                // ZJ is not in the SET list, so the key itself is never changed by this method.
                if (!String.IsNullOrEmpty(entity.ZJGCZJZFPSDSE))
                {
                    strSql += "ZJGCZJZFPSDSE = @ZJGCZJZFPSDSE,";
                    Parameters.Add(new OleDbParameter("@ZJGCZJZFPSDSE", entity.ZJGCZJZFPSDSE));
                }
                else
                {
                    strSql += "ZJGCZJZFPSDSE = @ZJGCZJZFPSDSE,";
                    Parameters.Add(new OleDbParameter("@ZJGCZJZFPSDSE", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.ZJGFTSDSE))
                {
                    strSql += "ZJGFTSDSE = @ZJGFTSDSE,";
                    Parameters.Add(new OleDbParameter("@ZJGFTSDSE", entity.ZJGFTSDSE));
                }
                else
                {
                    strSql += "ZJGFTSDSE = @ZJGFTSDSE,";
                    Parameters.Add(new OleDbParameter("@ZJGFTSDSE", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.ZJGMC))
                {
                    strSql += "ZJGMC = @ZJGMC,";
                    Parameters.Add(new OleDbParameter("@ZJGMC", entity.ZJGMC));
                }
                else
                {
                    strSql += "ZJGMC = @ZJGMC,";
                    Parameters.Add(new OleDbParameter("@ZJGMC", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.ZJGNSRSBH))
                {
                    strSql += "ZJGNSRSBH = @ZJGNSRSBH,";
                    Parameters.Add(new OleDbParameter("@ZJGNSRSBH", entity.ZJGNSRSBH));
                }
                else
                {
                    strSql += "ZJGNSRSBH = @ZJGNSRSBH,";
                    Parameters.Add(new OleDbParameter("@ZJGNSRSBH", DBNull.Value));
                }
                // Removes the trailing comma after the last SET clause before the WHERE is
                // appended.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += " where ZJ = @ZJ";
                // The key parameter is added last because its placeholder comes last in the text,
                // which positional binding requires.
                Parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(strSql, Parameters, CommandType.Text);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Deletes the row or rows whose ZJ equals deleteGUID and returns ExecuteCompilation's
        /// result.
        /// </summary>
        public int DeleteUC_SB_QYSDS_FZJGSDSFPB_2014_01(string deleteGUID)
        {
            try
            {
                string strSql = "delete from [UC_SB_QYSDS_FZJGSDSFPB_2014_01] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> Parameters = new List<OleDbParameter>();
                Parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(strSql, Parameters, CommandType.Text);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Deletes every row that shares the given CZWDBH value. This can remove many rows at once,
        /// unlike the single-key delete above.
        /// </summary>
        public int DeleteUC_SB_QYSDS_FZJGSDSFPB_2014_01ByCZWDBH(string CZWDBH)
        {
            try
            {
                string strSql = "delete from [UC_SB_QYSDS_FZJGSDSFPB_2014_01] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> Parameters = new List<OleDbParameter>();
                Parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return ExecuteCompilation(strSql, Parameters, CommandType.Text);
            }
            catch (Exception err)
            {
                throw err;
            }
        }
    }
}
