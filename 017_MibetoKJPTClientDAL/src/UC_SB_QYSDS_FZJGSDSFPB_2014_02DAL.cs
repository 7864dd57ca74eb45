/*
 * Reads and writes rows of the table UC_SB_QYSDS_FZJGSDSFPB_2014_02 through OleDb. It builds SQL
 * text at run time and hands it, with a parameter list, to ExecuteQuery or ExecuteCompilation
 * inherited from SDSJBBaseDAL. The read methods also pass entityMap, a column-to-property name map
 * filled once in the constructor. The screen, insert and update methods include a column only when
 * the matching entity string is neither null nor empty. Each such column's placeholder and
 * parameter are appended in the same step, so both lists stay in one order. Column ZJ is the row
 * key for lookup, update and delete, and CZWDBH gives a second delete path that can remove several
 * rows at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 实体类UC_SB_QYSDS_FZJGSDSFPB_2014_02 (属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class UC_SB_QYSDS_FZJGSDSFPB_2014_02DAL : SDSJBBaseDAL
    {
        /// <summary>
        /// 实体映射
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造方法
        /// </summary>
        public UC_SB_QYSDS_FZJGSDSFPB_2014_02DAL()
        {
            // Fills entityMap with fifteen pairs, one per table column, each mapping a name to
            // itself; every query method passes this map to ExecuteQuery. Dictionary.Add throws
            // ArgumentException on a repeated key, so a new column needs exactly one line here,
            // plus matching branches in the screen, insert and update methods.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("FPBL", "FPBL");
            entityMap.Add("XSDFJMFD", "XSDFJMFD");
            entityMap.Add("XSDFJMJE", "XSDFJMJE");
            entityMap.Add("SFXSDFJM", "SFXSDFJM");
            entityMap.Add("FPSDSE", "FPSDSE");
            entityMap.Add("FZJGMC", "FZJGMC");
            entityMap.Add("FZJGNSRSBH", "FZJGNSRSBH");
            entityMap.Add("YYSR", "YYSR");
            entityMap.Add("ZCZE", "ZCZE");
            entityMap.Add("ZGXQ", "ZGXQ");
            // ZJ is the column that the lookup, update and delete-by-GUID methods match on with
            // equality.
            entityMap.Add("ZJ", "ZJ");
        }


        /// <summary>
        /// 根据GUID查询实体（Query）
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        public UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity QueryUC_SB_QYSDS_FZJGSDSFPB_2014_02ByGUID(string queryGUID)
        {
            try
            {
                // Matches ZJ with equality, not LIKE, so queryGUID must equal the stored value
                // exactly, case and length included as the database compares them.
                string sqlText = "select * from [UC_SB_QYSDS_FZJGSDSFPB_2014_02] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The single parameter fills the single placeholder; OleDb binds text-command
                // parameters by position, so the name here only documents intent.
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity> resultList = ExecuteQuery<UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity>(sqlText, parameters, CommandType.Text, entityMap);

                // No matching row gives null rather than an exception. If several rows share the
                // ZJ value, only the first is kept, and the query has no order by to decide which
                // one that is.
                if (resultList.Count > 0)
                {
                    return resultList[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                // Rethrows whatever ExecuteQuery raised; this method adds no handling of its own,
                // and the same pattern closes every method below.
                throw ex;
            }
        }

        /// <summary>
        /// 查询实体（Query）
        /// </summary>
        public List<UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity> QueryUC_SB_QYSDS_FZJGSDSFPB_2014_02All()
        {
            try
            {
                // Has no where clause, so every row of the table is read in one call, in whatever
                // order the database returns them.
                string sqlText = "select * from [UC_SB_QYSDS_FZJGSDSFPB_2014_02]";
                List<UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity> resultList = ExecuteQuery<UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity>(sqlText, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers must test for null
                // before iterating or reading Count.
                if (resultList.Count > 0)
                {
                    return resultList;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 查询实体（Screen）
        /// </summary>
        /// <param name="entity">UC_SB_QYSDS_FZJGSDSFPB_2014_02实体类</param>
        public List<UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity> ScreenUC_SB_QYSDS_FZJGSDSFPB_2014_02(UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The always-true "1=1" lets every optional filter below begin with " and ",
                // whichever filters came before it. When no entity field is filled, the query
                // returns the whole table, sorted by CZWDXH.
                string sqlText = "select * from [UC_SB_QYSDS_FZJGSDSFPB_2014_02] where 1=1";
                // entity itself must not be null, since its properties are read without a check.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Each filled field becomes a substring match: the value is wrapped in % on
                    // the SQL side. For example, BBXMBM = "01" matches stored values "01", "0101"
                    // and "A01B". Any % or _ inside the value keeps its LIKE wildcard meaning.
                    sqlText += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    // The parameter is added in the same branch as its placeholder, so the nth "@"
                    // in the text and the nth list entry always refer to the same field, as
                    // positional binding requires.
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlText += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlText += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (!string.IsNullOrEmpty(entity.CZWDXH))
                {
                    sqlText += " and [CZWDXH] like '%'+@CZWDXH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.FPBL))
                {
                    sqlText += " and [FPBL] like '%'+@FPBL+'%'";
                    parameters.Add(new OleDbParameter("@FPBL", entity.FPBL));
                }
                if (!string.IsNullOrEmpty(entity.XSDFJMFD))
                {
                    sqlText += " and [XSDFJMFD] like '%'+@XSDFJMFD+'%'";
                    parameters.Add(new OleDbParameter("@XSDFJMFD", entity.XSDFJMFD));
                }
                if (!string.IsNullOrEmpty(entity.XSDFJMJE))
                {
                    sqlText += " and [XSDFJMJE] like '%'+@XSDFJMJE+'%'";
                    parameters.Add(new OleDbParameter("@XSDFJMJE", entity.XSDFJMJE));
                }
                if (!string.IsNullOrEmpty(entity.SFXSDFJM))
                {
                    sqlText += " and [SFXSDFJM] like '%'+@SFXSDFJM+'%'";
                    parameters.Add(new OleDbParameter("@SFXSDFJM", entity.SFXSDFJM));
                }
                if (!string.IsNullOrEmpty(entity.FPSDSE))
                {
                    sqlText += " and [FPSDSE] like '%'+@FPSDSE+'%'";
                    parameters.Add(new OleDbParameter("@FPSDSE", entity.FPSDSE));
                }
                if (!string.IsNullOrEmpty(entity.FZJGMC))
                {
                    sqlText += " and [FZJGMC] like '%'+@FZJGMC+'%'";
                    parameters.Add(new OleDbParameter("@FZJGMC", entity.FZJGMC));
                }
                if (!string.IsNullOrEmpty(entity.FZJGNSRSBH))
                {
                    sqlText += " and [FZJGNSRSBH] like '%'+@FZJGNSRSBH+'%'";
                    parameters.Add(new OleDbParameter("@FZJGNSRSBH", entity.FZJGNSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.YYSR))
                {
                    sqlText += " and [YYSR] like '%'+@YYSR+'%'";
                    parameters.Add(new OleDbParameter("@YYSR", entity.YYSR));
                }
                if (!string.IsNullOrEmpty(entity.ZCZE))
                {
                    sqlText += " and [ZCZE] like '%'+@ZCZE+'%'";
                    parameters.Add(new OleDbParameter("@ZCZE", entity.ZCZE));
                }
                if (!string.IsNullOrEmpty(entity.ZGXQ))
                {
                    sqlText += " and [ZGXQ] like '%'+@ZGXQ+'%'";
                    parameters.Add(new OleDbParameter("@ZGXQ", entity.ZGXQ));
                }
                // Unlike the update method, ZJ can be filtered here, and by substring rather than
                // equality, so a partial key can match many rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlText += " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Sorting is applied after all filters and uses CZWDXH as stored in the table.
                sqlText += " order by CZWDXH";
                List<UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity> resultList = ExecuteQuery<UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity>(sqlText, parameters, CommandType.Text, entityMap);
                // No match yields null, the same convention as the unfiltered query.
                if (resultList.Count > 0)
                {
                    return resultList;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入实体（Insert）
        /// </summary>
        /// <param name="entity">UC_SB_QYSDS_FZJGSDSFPB_2014_02实体类</param>
        public int InsertUC_SB_QYSDS_FZJGSDSFPB_2014_02(UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity entity)
        {
            try
            {
                // First pass: collects the column list, one bracketed name plus a trailing comma
                // for each filled field.
                string sqlText = "insert into [UC_SB_QYSDS_FZJGSDSFPB_2014_02](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlText += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlText += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlText += "[CZWDBH],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDXH))
                {
                    sqlText += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.FPBL))
                {
                    sqlText += "[FPBL],";
                }
                if (!string.IsNullOrEmpty(entity.XSDFJMFD))
                {
                    sqlText += "[XSDFJMFD],";
                }
                if (!string.IsNullOrEmpty(entity.XSDFJMJE))
                {
                    sqlText += "[XSDFJMJE],";
                }
                if (!string.IsNullOrEmpty(entity.SFXSDFJM))
                {
                    sqlText += "[SFXSDFJM],";
                }
                if (!string.IsNullOrEmpty(entity.FPSDSE))
                {
                    sqlText += "[FPSDSE],";
                }
                if (!string.IsNullOrEmpty(entity.FZJGMC))
                {
                    sqlText += "[FZJGMC],";
                }
                if (!string.IsNullOrEmpty(entity.FZJGNSRSBH))
                {
                    sqlText += "[FZJGNSRSBH],";
                }
                if (!string.IsNullOrEmpty(entity.YYSR))
                {
                    sqlText += "[YYSR],";
                }
                if (!string.IsNullOrEmpty(entity.ZCZE))
                {
                    sqlText += "[ZCZE],";
                }
                if (!string.IsNullOrEmpty(entity.ZGXQ))
                {
                    sqlText += "[ZGXQ],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlText += "[ZJ],";
                }
                // Drops the comma left by the last column added. With only BBXMBM and ZJ filled,
                // "...([BBXMBM],[ZJ]," becomes "...([BBXMBM],[ZJ]".
                sqlText = sqlText.Substring(0, sqlText.Length - 1);
                sqlText += ") values (";
                // Parameters are created only in the second pass, so the list holds exactly one
                // entry per placeholder written below.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Second pass: repeats the first pass's checks in the same field order, so the nth
                // column, nth placeholder and nth parameter line up. Reordering only one pass
                // would put values into the wrong columns. Fields left null or empty are omitted
                // entirely, so those columns receive whatever the table supplies for omitted
                // columns.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlText += "@BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlText += "@BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlText += "@CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (!string.IsNullOrEmpty(entity.CZWDXH))
                {
                    sqlText += "@CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.FPBL))
                {
                    sqlText += "@FPBL,";
                    parameters.Add(new OleDbParameter("@FPBL", entity.FPBL));
                }
                if (!string.IsNullOrEmpty(entity.XSDFJMFD))
                {
                    sqlText += "@XSDFJMFD,";
                    parameters.Add(new OleDbParameter("@XSDFJMFD", entity.XSDFJMFD));
                }
                if (!string.IsNullOrEmpty(entity.XSDFJMJE))
                {
                    sqlText += "@XSDFJMJE,";
                    parameters.Add(new OleDbParameter("@XSDFJMJE", entity.XSDFJMJE));
                }
                if (!string.IsNullOrEmpty(entity.SFXSDFJM))
                {
                    sqlText += "@SFXSDFJM,";
                    parameters.Add(new OleDbParameter("@SFXSDFJM", entity.SFXSDFJM));
                }
                if (!string.IsNullOrEmpty(entity.FPSDSE))
                {
                    sqlText += "@FPSDSE,";
                    parameters.Add(new OleDbParameter("@FPSDSE", entity.FPSDSE));
                }
                if (!string.IsNullOrEmpty(entity.FZJGMC))
                {
                    sqlText += "@FZJGMC,";
                    parameters.Add(new OleDbParameter("@FZJGMC", entity.FZJGMC));
                }
                if (!string.IsNullOrEmpty(entity.FZJGNSRSBH))
                {
                    sqlText += "@FZJGNSRSBH,";
                    parameters.Add(new OleDbParameter("@FZJGNSRSBH", entity.FZJGNSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.YYSR))
                {
                    sqlText += "@YYSR,";
                    parameters.Add(new OleDbParameter("@YYSR", entity.YYSR));
                }
                if (!string.IsNullOrEmpty(entity.ZCZE))
                {
                    sqlText += "@ZCZE,";
                    parameters.Add(new OleDbParameter("@ZCZE", entity.ZCZE));
                }
                if (!string.IsNullOrEmpty(entity.ZGXQ))
                {
                    sqlText += "@ZGXQ,";
                    parameters.Add(new OleDbParameter("@ZGXQ", entity.ZGXQ));
                }
                // ZJ is inserted only when the caller filled it; no key value is generated here.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlText += "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Same trim as the column list. The example above ends as "values (@BBXMBM,@ZJ)".
                sqlText = sqlText.Substring(0, sqlText.Length - 1);
                sqlText += ")";

                // Returns the int from ExecuteCompilation unchanged.
                return ExecuteCompilation(sqlText, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 更新实体（Update）
        /// </summary>
        /// <param name="entity">UC_SB_QYSDS_FZJGSDSFPB_2014_02实体类</param>
        public int UpdateUC_SB_QYSDS_FZJGSDSFPB_2014_02(UC_SB_QYSDS_FZJGSDSFPB_2014_02Entity entity)
        {
            try
            {
                // Fields that are null or empty are left out of SET, so their columns keep their
                // current values. This method cannot change a column to an empty value.
                string sqlText = "update [UC_SB_QYSDS_FZJGSDSFPB_2014_02] set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Each filled field adds "name = @name," and its parameter together, in the same
                // order as the text, for positional binding.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlText += "BBXMBM = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlText += "BBXMMC = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlText += "CZWDBH = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (!string.IsNullOrEmpty(entity.CZWDXH))
                {
                    sqlText += "CZWDXH = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.FPBL))
                {
                    sqlText += "FPBL = @FPBL,";
                    parameters.Add(new OleDbParameter("@FPBL", entity.FPBL));
                }
                if (!string.IsNullOrEmpty(entity.XSDFJMFD))
                {
                    sqlText += "XSDFJMFD = @XSDFJMFD,";
                    parameters.Add(new OleDbParameter("@XSDFJMFD", entity.XSDFJMFD));
                }
                if (!string.IsNullOrEmpty(entity.XSDFJMJE))
                {
                    sqlText += "XSDFJMJE = @XSDFJMJE,";
                    parameters.Add(new OleDbParameter("@XSDFJMJE", entity.XSDFJMJE));
                }
                if (!string.IsNullOrEmpty(entity.SFXSDFJM))
                {
                    sqlText += "SFXSDFJM = @SFXSDFJM,";
                    parameters.Add(new OleDbParameter("@SFXSDFJM", entity.SFXSDFJM));
                }
                if (!string.IsNullOrEmpty(entity.FPSDSE))
                {
                    sqlText += "FPSDSE = @FPSDSE,";
                    parameters.Add(new OleDbParameter("@FPSDSE", entity.FPSDSE));
                }
                if (!string.IsNullOrEmpty(entity.FZJGMC))
                {
                    sqlText += "FZJGMC = @FZJGMC,";
                    parameters.Add(new OleDbParameter("@FZJGMC", entity.FZJGMC));
                }
                if (!string.IsNullOrEmpty(entity.FZJGNSRSBH))
                {
                    sqlText += "FZJGNSRSBH = @FZJGNSRSBH,";
                    parameters.Add(new OleDbParameter("@FZJGNSRSBH", entity.FZJGNSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.YYSR))
                {
                    sqlText += "YYSR = @YYSR,";
                    parameters.Add(new OleDbParameter("@YYSR", entity.YYSR));
                }
                if (!string.IsNullOrEmpty(entity.ZCZE))
                {
                    sqlText += "ZCZE = @ZCZE,";
                    parameters.Add(new OleDbParameter("@ZCZE", entity.ZCZE));
                }
                // ZJ has no branch here: it is never written by an update, only used in the where
                // clause that picks the row.
                if (!string.IsNullOrEmpty(entity.ZGXQ))
                {
                    sqlText += "ZGXQ = @ZGXQ,";
                    parameters.Add(new OleDbParameter("@ZGXQ", entity.ZGXQ));
                }
                // Removes the trailing comma. With FPBL and ZGXQ filled, the final text is "update
                // [...] set FPBL = @FPBL,ZGXQ = @ZGXQ where ZJ = @ZJ".
                sqlText = sqlText.Substring(0, sqlText.Length - 1);
                sqlText += " where ZJ = @ZJ";
                // @ZJ is added last because its placeholder is last in the text; adding it earlier
                // would shift every bound value by one. It is added even when entity.ZJ is null or
                // empty.
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));

                // Returns the int from ExecuteCompilation unchanged.
                return ExecuteCompilation(sqlText, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 删除实体（Delete）
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        public int DeleteUC_SB_QYSDS_FZJGSDSFPB_2014_02(string deleteGUID)
        {
            try
            {
                // Deletes by exact match on ZJ, the same key the lookup method uses.
                string sqlText = "delete from [UC_SB_QYSDS_FZJGSDSFPB_2014_02] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The parameter name differs from the column name; only its position matters for
                // OleDb binding.
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // Returns the int from ExecuteCompilation unchanged.
                return ExecuteCompilation(sqlText, parameters, CommandType.Text);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除实体（Delete）
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        public int DeleteUC_SB_QYSDS_FZJGSDSFPB_2014_02ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose CZWDBH equals the argument, which may be many rows
                // rather than one. Rows are matched on equality, not the substring match used by
                // the screen method.
                string sqlText = "delete from [UC_SB_QYSDS_FZJGSDSFPB_2014_02] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                // Returns the int from ExecuteCompilation unchanged, as the other write methods
                // do.
                return ExecuteCompilation(sqlText, parameters, CommandType.Text);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
