/*
 * Reads and writes rows of the [UC_SB_JRQYCWBB_XQY_LRB_YB] table through the ExecuteQuery and
 * ExecuteCompilation helpers inherited from JRQYBaseDAL. Each public method builds a SQL string
 * with @-named OleDbParameters and passes it to one of those helpers; reads also pass entityMap.
 * ZJ picks the row for lookup, update and delete, and CZWDBH gives a second way to delete. Insert,
 * update and screen build their SQL only from the entity fields that are non-empty. The query
 * methods return null instead of an empty list when nothing matches.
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
    ///数据访问层：UC_SB_JRQYCWBB_XQY_LRB_YBDAL
    ///</summary>
    public class UC_SB_JRQYCWBB_XQY_LRB_YBDAL : JRQYBaseDAL
    {
        //实体类与数据库映射集合，key实体类属性，value为数据库表字段
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        ///<summary>
        ///构造函数
        ///</summary>
        public UC_SB_JRQYCWBB_XQY_LRB_YBDAL()
        {
            // Each entry pairs an entity property with a column of the same name. The map is
            // handed to every ExecuteQuery call in this class. The write methods do not use it,
            // because they name their columns directly in the SQL.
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
        public UC_SB_JRQYCWBB_XQY_LRB_YBEntity QueryUC_SB_JRQYCWBB_XQY_LRB_YBByGUID(string queryGUID)
        {
            try
            {
                // This is an exact match on ZJ, the same key that update and delete use.
                string sqlText = "select * from [UC_SB_JRQYCWBB_XQY_LRB_YB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> pmtList = new List<OleDbParameter>();
                pmtList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_JRQYCWBB_XQY_LRB_YBEntity> entityList = ExecuteQuery<UC_SB_JRQYCWBB_XQY_LRB_YBEntity>(sqlText, pmtList, CommandType.Text, entityMap);
                // If several rows share the ZJ value, only the first row returned is given back.
                // No rows gives null, so callers must check for null.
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
        public List<UC_SB_JRQYCWBB_XQY_LRB_YBEntity> QueryUC_SB_JRQYCWBB_XQY_LRB_YBAll()
        {
            try
            {
                // There is no order by clause, so the row order is whatever the database returns.
                string sqlText = "select * from [UC_SB_JRQYCWBB_XQY_LRB_YB]";
                List<UC_SB_JRQYCWBB_XQY_LRB_YBEntity> entityList = ExecuteQuery<UC_SB_JRQYCWBB_XQY_LRB_YBEntity>(sqlText, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list.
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
        public List<UC_SB_JRQYCWBB_XQY_LRB_YBEntity> ScreenUC_SB_JRQYCWBB_XQY_LRB_YB(UC_SB_JRQYCWBB_XQY_LRB_YBEntity entity)
        {
            try
            {
                List<OleDbParameter> pmtList = new List<OleDbParameter>();
                // where 1=1 lets every optional filter below start with " and" without tracking
                // whether it is the first condition. With no filter set, the whole table comes
                // back.
                string sqlText = "select * from [UC_SB_JRQYCWBB_XQY_LRB_YB] where 1=1";
                // A null or empty string skips its filter. Text filters are substring matches
                // because the value is wrapped in '%' wildcards, so "A1" matches "A1", "XA1" and
                // "A10".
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
                // CZWDXH is skipped only when it is null and is compared with = rather than LIKE,
                // so it filters on an exact value.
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
                // Rows are sorted by CZWDXH. Each parameter is added in the same order its
                // placeholder appears in the text, and the two must stay in step if filters are
                // reordered.
                sqlText += " order by CZWDXH";
                List<UC_SB_JRQYCWBB_XQY_LRB_YBEntity> entityList = ExecuteQuery<UC_SB_JRQYCWBB_XQY_LRB_YBEntity>(sqlText, pmtList, CommandType.Text, entityMap);
                // No match gives null rather than an empty list.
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
        public int InsertUC_SB_JRQYCWBB_XQY_LRB_YB(UC_SB_JRQYCWBB_XQY_LRB_YBEntity entity)
        {
            try
            {
                // The column list here and the values list below are built in two passes with
                // identical conditions. Each field's check must match in both passes, or the
                // number of columns and values will differ.
                string sqlText = "insert into [UC_SB_JRQYCWBB_XQY_LRB_YB](";
                if (!string.IsNullOrEmpty(entity.BBXMBM)) { sqlText += "[BBXMBM],"; }
                if (!string.IsNullOrEmpty(entity.BBXMMC)) { sqlText += "[BBXMMC],"; }
                if (!string.IsNullOrEmpty(entity.BNLJJE)) { sqlText += "[BNLJJE],"; }
                if (!string.IsNullOrEmpty(entity.BYJE)) { sqlText += "[BYJE],"; }
                if (!string.IsNullOrEmpty(entity.CZWDBH)) { sqlText += "[CZWDBH],"; }
                if (entity.CZWDXH != null) { sqlText += "[CZWDXH],"; }
                if (!string.IsNullOrEmpty(entity.ZJ)) { sqlText += "[ZJ],"; }
                // This drops the comma left after the last column. For example, BBXMBM "A" and
                // CZWDXH set with everything else empty gives insert into
                // [UC_SB_JRQYCWBB_XQY_LRB_YB]([BBXMBM],[CZWDXH]) values (@BBXMBM,@CZWDXH).
                sqlText = sqlText.Substring(0, sqlText.Length - 1);//去掉最后的逗号","
                sqlText += ") values (";
                List<OleDbParameter> pmtList = new List<OleDbParameter>();//参数列表
                // Empty strings count as absent, so those columns are left out of the insert and
                // get whatever the table itself supplies.
                if (!string.IsNullOrEmpty(entity.BBXMBM)) { sqlText += "@BBXMBM,"; pmtList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM)); }
                if (!string.IsNullOrEmpty(entity.BBXMMC)) { sqlText += "@BBXMMC,"; pmtList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC)); }
                if (!string.IsNullOrEmpty(entity.BNLJJE)) { sqlText += "@BNLJJE,"; pmtList.Add(new OleDbParameter("@BNLJJE", entity.BNLJJE)); }
                if (!string.IsNullOrEmpty(entity.BYJE)) { sqlText += "@BYJE,"; pmtList.Add(new OleDbParameter("@BYJE", entity.BYJE)); }
                if (!string.IsNullOrEmpty(entity.CZWDBH)) { sqlText += "@CZWDBH,"; pmtList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH)); }
                if (entity.CZWDXH != null) { sqlText += "@CZWDXH,"; pmtList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH)); }
                if (!string.IsNullOrEmpty(entity.ZJ)) { sqlText += "@ZJ,"; pmtList.Add(new OleDbParameter("@ZJ", entity.ZJ)); }
                sqlText = sqlText.Substring(0, sqlText.Length - 1);//去掉最后的逗号","
                sqlText += ")";
                // Returns the int that ExecuteCompilation gives back.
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
        public int UpdateUC_SB_JRQYCWBB_XQY_LRB_YB(UC_SB_JRQYCWBB_XQY_LRB_YBEntity entity)
        {
            try
            {
                // Only non-empty strings and a non-null CZWDXH are written. An empty string cannot
                // clear a column, and every omitted column keeps its stored value.
                string sqlText = "update [UC_SB_JRQYCWBB_XQY_LRB_YB] set ";
                List<OleDbParameter> pmtList = new List<OleDbParameter>();//设置参数列表
                if (!string.IsNullOrEmpty(entity.BBXMBM)) { sqlText += "BBXMBM = @BBXMBM,"; pmtList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM)); }
                if (!string.IsNullOrEmpty(entity.BBXMMC)) { sqlText += "BBXMMC = @BBXMMC,"; pmtList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC)); }
                if (!string.IsNullOrEmpty(entity.BNLJJE)) { sqlText += "BNLJJE = @BNLJJE,"; pmtList.Add(new OleDbParameter("@BNLJJE", entity.BNLJJE)); }
                if (!string.IsNullOrEmpty(entity.BYJE)) { sqlText += "BYJE = @BYJE,"; pmtList.Add(new OleDbParameter("@BYJE", entity.BYJE)); }
                if (!string.IsNullOrEmpty(entity.CZWDBH)) { sqlText += "CZWDBH = @CZWDBH,"; pmtList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH)); }
                if (entity.CZWDXH != null) { sqlText += "CZWDXH = @CZWDXH,"; pmtList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH)); }
                sqlText = sqlText.Substring(0, sqlText.Length - 1);//去掉最后的逗号","
                // ZJ never appears in the set list; it only selects the row. Its parameter is
                // added last because its placeholder is last in the text. For example, setting
                // only BYJE gives update [UC_SB_JRQYCWBB_XQY_LRB_YB] set BYJE = @BYJE where ZJ =
                // @ZJ.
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
        public int DeleteUC_SB_JRQYCWBB_XQY_LRB_YB(string deleteGUID)
        {
            try
            {
                // Removes the rows whose ZJ equals the argument exactly.
                string sqlText = "delete from [UC_SB_JRQYCWBB_XQY_LRB_YB] where [ZJ] = @DeleteGUID";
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
        public int DeleteUC_SB_JRQYCWBB_XQY_LRB_YBByCZWDBH(string CZWDBH)
        {
            try
            {
                // This is an exact match, unlike the LIKE applied to CZWDBH when screening. Every
                // row carrying this CZWDBH value is removed, and the int from ExecuteCompilation
                // is returned.
                string sqlText = "delete from [UC_SB_JRQYCWBB_XQY_LRB_YB] where [CZWDBH] = @CZWDBH";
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
