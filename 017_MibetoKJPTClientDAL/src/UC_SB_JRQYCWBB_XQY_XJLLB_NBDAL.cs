/*
 * Reads and writes rows of the [UC_SB_JRQYCWBB_XQY_XJLLB_NB] table using the ExecuteQuery and
 * ExecuteCompilation helpers inherited from JRQYBaseDAL. Every public method assembles SQL text
 * with @-named OleDbParameters and hands it to one of those helpers; reads also pass entityMap. ZJ
 * is the key for single-row lookup, update and delete, while CZWDBH allows deleting a whole group
 * of rows. Insert, update and screen include only the entity fields that carry a value. The query
 * methods return null, never an empty list, when no row matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using System.Data.SQLite;
using Mibeto.KJPT.ClientEntity;


namespace Mibeto.KJPT.ClientDAL
{
    ///<summary>
    ///数据访问层：UC_SB_JRQYCWBB_XQY_XJLLB_NBDAL
    ///</summary>
    public class UC_SB_JRQYCWBB_XQY_XJLLB_NBDAL : JRQYBaseDAL
    {
        //实体类与数据库映射集合，key实体类属性，value为数据库表字段
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        ///<summary>
        ///构造函数
        ///</summary>
        public UC_SB_JRQYCWBB_XQY_XJLLB_NBDAL()
        {
            // Every property maps to a column with the same name. The map is passed to each
            // ExecuteQuery call, while the insert, update and delete methods name their columns
            // directly in the SQL.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BNLJJE", "BNLJJE");
            entityMap.Add("BYJE", "BYJE");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("ZJ", "ZJ");
        }

        ///<summary>
        ///根据GUID，查询一个实体
        ///</summary>
        public UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity QueryUC_SB_JRQYCWBB_XQY_XJLLB_NBByGUID(string queryGUID)
        {
            try
            {
                // This looks up by exact equality on ZJ, the column update and delete also key on.
                string sqlText = "select * from [UC_SB_JRQYCWBB_XQY_XJLLB_NB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> pmtList = new List<OleDbParameter>();
                pmtList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity> entityList = ExecuteQuery<UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity>(sqlText, pmtList, CommandType.Text, entityMap);
                // When more than one row has this ZJ, only the first row returned is used. When
                // none has it, null is returned, so callers must check for null.
                if (entityList.Count > 0)
                {
                    return entityList[0];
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

        ///<summary>
        ///查询所有实体
        ///</summary>
        public List<UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity> QueryUC_SB_JRQYCWBB_XQY_XJLLB_NBAll()
        {
            try
            {
                // No order by is applied, so rows come back in whatever order the database gives.
                string sqlText = "select * from [UC_SB_JRQYCWBB_XQY_XJLLB_NB]";
                List<UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity> entityList = ExecuteQuery<UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity>(sqlText, CommandType.Text, entityMap);
                // A table with no rows produces null rather than an empty list.
                if (entityList.Count > 0)
                {
                    return entityList;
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

        ///<summary>
        ///筛选实体
        ///</summary>
        ///<param name="entity">实体类（允许只传入筛选条件的非空值）</param>
        ///<returns>符合条件的实体集合</returns>
        public List<UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity> ScreenUC_SB_JRQYCWBB_XQY_XJLLB_NB(UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity entity)
        {
            try
            {
                List<OleDbParameter> pmtList = new List<OleDbParameter>();
                // Starting with where 1=1 means each optional condition can simply append " and
                // ..." regardless of position. An entity with no values set returns every row.
                string sqlText = "select * from [UC_SB_JRQYCWBB_XQY_XJLLB_NB] where 1=1";
                // A string filter applies only when it is non-empty and matches anywhere in the
                // column, since '%' wildcards surround the parameter. For example, "B2" matches
                // "B2", "AB2" and "B20".
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlText += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    pmtList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlText += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    pmtList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BNLJJE))
                {
                    sqlText += " and [BNLJJE] like '%'+@BNLJJE+'%'";
                    pmtList.Add(new OleDbParameter("@BNLJJE", entity.BNLJJE));
                }
                if (!string.IsNullOrEmpty(entity.BYJE))
                {
                    sqlText += " and [BYJE] like '%'+@BYJE+'%'";
                    pmtList.Add(new OleDbParameter("@BYJE", entity.BYJE));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlText += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    pmtList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH uses equality, not LIKE, and is skipped only when null, so a set value
                // must match exactly.
                if (entity.CZWDXH != null)
                {
                    sqlText += " and [CZWDXH] = @CZWDXH";
                    pmtList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlText += " and [ZJ] like '%'+@ZJ+'%'";
                    pmtList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Sorting is by CZWDXH. Parameters are appended in the order their placeholders
                // occur in the text, so reordering the filters means keeping both in step.
                sqlText += " order by CZWDXH";
                List<UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity> entityList = ExecuteQuery<UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity>(sqlText, pmtList, CommandType.Text, entityMap);
                // An empty result becomes null, not an empty list.
                if (entityList.Count > 0)
                {
                    return entityList;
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

        ///<summary>
        ///插入一个实体
        ///</summary>
        public int InsertUC_SB_JRQYCWBB_XQY_XJLLB_NB(UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity entity)
        {
            try
            {
                // Columns are listed in this first pass and values in the second, each gated by
                // the same checks. Any change to a condition must be made in both passes, or the
                // column count and value count will not line up.
                string sqlText = "insert into [UC_SB_JRQYCWBB_XQY_XJLLB_NB](";
                if (!string.IsNullOrEmpty(entity.BBXMBM)) { sqlText += "[BBXMBM],"; }
                if (!string.IsNullOrEmpty(entity.BBXMMC)) { sqlText += "[BBXMMC],"; }
                if (!string.IsNullOrEmpty(entity.BNLJJE)) { sqlText += "[BNLJJE],"; }
                if (!string.IsNullOrEmpty(entity.BYJE)) { sqlText += "[BYJE],"; }
                if (!string.IsNullOrEmpty(entity.CZWDBH)) { sqlText += "[CZWDBH],"; }
                if (entity.CZWDXH != null) { sqlText += "[CZWDXH],"; }
                if (!string.IsNullOrEmpty(entity.ZJ)) { sqlText += "[ZJ],"; }
                // This trims the trailing comma. For example, with CZWDBH "X" and ZJ set and all
                // else empty, the text becomes insert into
                // [UC_SB_JRQYCWBB_XQY_XJLLB_NB]([CZWDBH],[ZJ]) values (@CZWDBH,@ZJ).
                sqlText = sqlText.Substring(0, sqlText.Length - 1);//去掉最后的逗号","
                sqlText += ") values (";
                List<OleDbParameter> pmtList = new List<OleDbParameter>();//参数列表  
                // An empty string is treated like null, so that column is not written and its
                // value is left to the table.
                if (!string.IsNullOrEmpty(entity.BBXMBM)) { sqlText += "@BBXMBM,"; pmtList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM)); }
                if (!string.IsNullOrEmpty(entity.BBXMMC)) { sqlText += "@BBXMMC,"; pmtList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC)); }
                if (!string.IsNullOrEmpty(entity.BNLJJE)) { sqlText += "@BNLJJE,"; pmtList.Add(new OleDbParameter("@BNLJJE", entity.BNLJJE)); }
                if (!string.IsNullOrEmpty(entity.BYJE)) { sqlText += "@BYJE,"; pmtList.Add(new OleDbParameter("@BYJE", entity.BYJE)); }
                if (!string.IsNullOrEmpty(entity.CZWDBH)) { sqlText += "@CZWDBH,"; pmtList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH)); }
                if (entity.CZWDXH != null) { sqlText += "@CZWDXH,"; pmtList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH)); }
                if (!string.IsNullOrEmpty(entity.ZJ)) { sqlText += "@ZJ,"; pmtList.Add(new OleDbParameter("@ZJ", entity.ZJ)); }
                sqlText = sqlText.Substring(0, sqlText.Length - 1);//去掉最后的逗号","
                sqlText += ")";
                // Returns the int produced by ExecuteCompilation.
                return ExecuteCompilation(sqlText, pmtList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        ///<summary>
        ///更新一个实体
        ///</summary>
        public int UpdateUC_SB_JRQYCWBB_XQY_XJLLB_NB(UC_SB_JRQYCWBB_XQY_XJLLB_NBEntity entity)
        {
            try
            {
                string sqlText = "update [UC_SB_JRQYCWBB_XQY_XJLLB_NB] set ";
                List<OleDbParameter> pmtList = new List<OleDbParameter>();//设置参数列表  
                // Only fields holding a value, plus CZWDXH when it is non-null, go into the set
                // list. Columns left out keep their stored values, and an empty string cannot be
                // used to blank a column.
                if (!string.IsNullOrEmpty(entity.BBXMBM)) { sqlText += "BBXMBM = @BBXMBM,"; pmtList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM)); }
                if (!string.IsNullOrEmpty(entity.BBXMMC)) { sqlText += "BBXMMC = @BBXMMC,"; pmtList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC)); }
                if (!string.IsNullOrEmpty(entity.BNLJJE)) { sqlText += "BNLJJE = @BNLJJE,"; pmtList.Add(new OleDbParameter("@BNLJJE", entity.BNLJJE)); }
                if (!string.IsNullOrEmpty(entity.BYJE)) { sqlText += "BYJE = @BYJE,"; pmtList.Add(new OleDbParameter("@BYJE", entity.BYJE)); }
                if (!string.IsNullOrEmpty(entity.CZWDBH)) { sqlText += "CZWDBH = @CZWDBH,"; pmtList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH)); }
                if (entity.CZWDXH != null) { sqlText += "CZWDXH = @CZWDXH,"; pmtList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH)); }
                sqlText = sqlText.Substring(0, sqlText.Length - 1);//去掉最后的逗号","
                // ZJ is used only in the where clause and never updated. Its parameter goes in
                // last to match its placeholder's position at the end. For example, setting only
                // BBXMMC gives update [UC_SB_JRQYCWBB_XQY_XJLLB_NB] set BBXMMC = @BBXMMC where ZJ
                // = @ZJ.
                sqlText += " where ZJ = @ZJ";
                pmtList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(sqlText, pmtList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        ///<summary>
        ///删除一个实体
        ///</summary>
        public int DeleteUC_SB_JRQYCWBB_XQY_XJLLB_NB(string deleteGUID)
        {
            try
            {
                // Deletes the rows whose ZJ is exactly the given value.
                string sqlText = "delete from [UC_SB_JRQYCWBB_XQY_XJLLB_NB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> pmtList = new List<OleDbParameter>();
                pmtList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(sqlText, pmtList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        ///<summary>
        ///删除一个实体
        ///</summary>
        public int DeleteUC_SB_JRQYCWBB_XQY_XJLLB_NBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Uses exact equality on CZWDBH, whereas screening uses LIKE. All rows sharing
                // this CZWDBH value are deleted, and the int from ExecuteCompilation is returned.
                string sqlText = "delete from [UC_SB_JRQYCWBB_XQY_XJLLB_NB] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> pmtList = new List<OleDbParameter>();
                pmtList.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return ExecuteCompilation(sqlText, pmtList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
