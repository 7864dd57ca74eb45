/*
 * Reads and writes rows of the UC_SB_JRQYCWBB_XQY_XJLLB_YB table through the ExecuteQuery and
 * ExecuteCompilation helpers inherited from JRQYBaseDAL, building each SQL statement as text with
 * OleDb parameters. Reads pass entityMap so that result columns can be filled into entity
 * properties of the same names, and writes return the helper's int result. ZJ is the row key used
 * by lookup, update and single delete, while CZWDBH selects a group of rows for bulk delete. Reads
 * return null instead of an empty list when nothing matches, so callers must check for null. A
 * string field counts as set only when non-empty, and CZWDXH only when non-null.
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
    /// 表UC_SB_JRQYCWBB_XQY_XJLLB_YBDAL数据访问类。
    /// </summary>
    public class UC_SB_JRQYCWBB_XQY_XJLLB_YBDAL : JRQYBaseDAL
    {
        /// <summary>
        /// Column-to-property map handed to every ExecuteQuery call in this class; each column maps
        /// to the property of the same name, and it is filled once in the constructor and only read
        /// afterwards.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造UC_SB_JRQYCWBB_XQY_XJLLB_YBDAL。
        /// </summary>
        public UC_SB_JRQYCWBB_XQY_XJLLB_YBDAL()
        {
            // Dictionary.Add throws on a repeated key, so each column name may be listed only
            // once.
            this.entityMap.Add("BBXMBM","BBXMBM");
            this.entityMap.Add("BBXMMC","BBXMMC");
            this.entityMap.Add("BNLJJE","BNLJJE");
            this.entityMap.Add("BYJE","BYJE");
            this.entityMap.Add("CZWDBH","CZWDBH");
            this.entityMap.Add("CZWDXH","CZWDXH");
            this.entityMap.Add("ZJ","ZJ");
        }

        /// <summary>
        ///根据表编号查询实体。
        /// </summary>
        /// <param name="queryGUID">要查的表编号</param>
        /// <returns>返回查询后的实体</returns>
        public UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity QueryUC_SB_JRQYCWBB_XQY_XJLLB_YBByGUID(string queryGUID)
        {
            try
            {
                // Exact match on the key ZJ; if several rows shared a ZJ, only the first row the
                // query returns would be kept.
                string queryString = "select * from [UC_SB_JRQYCWBB_XQY_XJLLB_YB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity> list = this.ExecuteQuery<UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity>(queryString, paramList, CommandType.Text, this.entityMap);
                if (list.Count > 0) return list[0];
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        ///根据查询所有表存在的实体。
        /// </summary>
        /// <returns>返回表中存在数据的所有实体</returns>
        public List<UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity> QueryUC_SB_JRQYCWBB_XQY_XJLLB_YBAll()
        {
            try
            {
                string queryString = "select * from [UC_SB_JRQYCWBB_XQY_XJLLB_YB]";
                // No filter and no ORDER BY, so rows come back in whatever order the database
                // yields, unlike the Screen method, which sorts by CZWDXH.
                List<UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity> list = this.ExecuteQuery<UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity>(queryString, CommandType.Text, this.entityMap);
                if (list.Count > 0) return list;
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        ///根据条件，筛选数据
        /// </summary>
        /// <param name="entity">作为参数的实体</param>
        /// <returns>符合条件的实体集</returns>
        public List<UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity> ScreenUC_SB_JRQYCWBB_XQY_XJLLB_YB(UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity entity)
        {
            try
            {
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // The always-true 1=1 lets every optional filter below start with " and",
                // whichever filters come before it.
                string queryString = "select * from [UC_SB_JRQYCWBB_XQY_XJLLB_YB] where 1=1";

                // entity must not be null; a filter is appended only for a non-empty field, so an
                // entity with nothing set returns every row, sorted.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // LIKE with % on both sides is a substring match: BBXMBM "01" matches "01",
                    // "0102" and "1011". The value stays a parameter and is joined to the
                    // wildcards inside the SQL.
                    queryString = queryString + " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    queryString = queryString + " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }if (!string.IsNullOrEmpty(entity.BNLJJE))
                {
                    queryString = queryString + " and [BNLJJE] like '%'+@BNLJJE+'%'";
                    paramList.Add(new OleDbParameter("@BNLJJE", entity.BNLJJE));
                }if (!string.IsNullOrEmpty(entity.BYJE))
                {
                    queryString = queryString + " and [BYJE] like '%'+@BYJE+'%'";
                    paramList.Add(new OleDbParameter("@BYJE", entity.BYJE));
                }if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryString = queryString + " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }if (entity.CZWDXH != null)
                {
                    // CZWDXH is the one field tested for null rather than emptiness and compared
                    // with = rather than LIKE, so it filters on an exact value.
                    queryString = queryString + " and [CZWDXH] = @CZWDXH";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ is also matched as a substring here, so a partial key can return many
                    // rows, unlike the exact match in the lookup by GUID.
                    queryString = queryString + " and [ZJ] like '%'+@ZJ+'%'";
                    paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Sorting on CZWDXH fixes the result order; without it the order would be left to
                // the database.
                queryString = queryString + " order by CZWDXH";
                // Parameters were added in the same order as their placeholders appear in the
                // text, which matters because OleDb matches parameters by position, not by name.
                List<UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity> list = this.ExecuteQuery<UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity>(queryString, paramList, CommandType.Text, this.entityMap);
                if (list.Count > 0) return list;
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入实体到表中。
        /// </summary>
        /// <param name="entity">要插入的实体</param>
        /// <returns>执行结果，失败为抛出异常</returns>
        public int InsertUC_SB_JRQYCWBB_XQY_XJLLB_YB(UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity entity)
        {
            try
            {
                // The statement is built in two passes over the same fields, with the same
                // conditions and in the same order, so the nth column in the list lines up with
                // the nth value.
                string mySql = "insert into [UC_SB_JRQYCWBB_XQY_XJLLB_YB](";
                if(!string.IsNullOrEmpty(entity.BBXMBM)){
                    mySql = mySql + "[BBXMBM],";
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC)){
                    mySql = mySql + "[BBXMMC],";
                }
                if(!string.IsNullOrEmpty(entity.BNLJJE)){
                    mySql = mySql + "[BNLJJE],";
                }
                if(!string.IsNullOrEmpty(entity.BYJE)){
                    mySql = mySql + "[BYJE],";
                }
                if(!string.IsNullOrEmpty(entity.CZWDBH)){
                    mySql = mySql + "[CZWDBH],";
                }
                if(entity.CZWDXH != null){
                    mySql = mySql + "[CZWDXH],";
                }
                if(!string.IsNullOrEmpty(entity.ZJ)){
                    mySql = mySql + "[ZJ],";
                }
                // Drops the comma left after the last column. With only BYJE and ZJ set, the text
                // here is "insert into [UC_SB_JRQYCWBB_XQY_XJLLB_YB]([BYJE],[ZJ]", and after the
                // second pass it ends "([BYJE],[ZJ]) values (@BYJE,@ZJ)".
                mySql = mySql.Substring(0, mySql.Length - 1);
                mySql = mySql + ") values (";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // Fields skipped here are left out of the insert altogether, so those columns get
                // whatever the table supplies for an omitted column.
                if(!string.IsNullOrEmpty(entity.BBXMBM)){
                    mySql = mySql + "@BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC)){
                    mySql = mySql + "@BBXMMC,";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if(!string.IsNullOrEmpty(entity.BNLJJE)){
                    mySql = mySql + "@BNLJJE,";
                    paramList.Add(new OleDbParameter("@BNLJJE", entity.BNLJJE));
                }
                if(!string.IsNullOrEmpty(entity.BYJE)){
                    mySql = mySql + "@BYJE,";
                    paramList.Add(new OleDbParameter("@BYJE", entity.BYJE));
                }
                if(!string.IsNullOrEmpty(entity.CZWDBH)){
                    mySql = mySql + "@CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if(entity.CZWDXH != null){
                    mySql = mySql + "@CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if(!string.IsNullOrEmpty(entity.ZJ)){
                    mySql = mySql + "@ZJ,";
                    paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                mySql = mySql.Substring(0, mySql.Length - 1);
                mySql = mySql + ")";
                return ExecuteCompilation(mySql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 根据修改表中的实体-非空属性修改表中的值。
        /// </summary>
        /// <param name="entity">要更新的实体</param>
        /// <returns>执行结果</returns>
        public int UpdateUC_SB_JRQYCWBB_XQY_XJLLB_YB(UC_SB_JRQYCWBB_XQY_XJLLB_YBEntity entity)
        {
            try
            {
                // Only non-empty strings and a non-null CZWDXH are written, so this method cannot
                // set a column to empty or null. ZJ is never changed and only picks the row.
                string mySql = "update [UC_SB_JRQYCWBB_XQY_XJLLB_YB] set ";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                if(!string.IsNullOrEmpty(entity.BBXMBM)){
                mySql = mySql + "BBXMBM = @BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC)){
                mySql = mySql + "BBXMMC = @BBXMMC,";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if(!string.IsNullOrEmpty(entity.BNLJJE)){
                mySql = mySql + "BNLJJE = @BNLJJE,";
                    paramList.Add(new OleDbParameter("@BNLJJE", entity.BNLJJE));
                }
                if(!string.IsNullOrEmpty(entity.BYJE)){
                mySql = mySql + "BYJE = @BYJE,";
                    paramList.Add(new OleDbParameter("@BYJE", entity.BYJE));
                }
                if(!string.IsNullOrEmpty(entity.CZWDBH)){
                mySql = mySql + "CZWDBH = @CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if(entity.CZWDXH != null){
                mySql = mySql + "CZWDXH = @CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                // Removes the comma after the last assignment. With only BYJE set, the result is
                // "update [UC_SB_JRQYCWBB_XQY_XJLLB_YB] set BYJE = @BYJE where ZJ = @ZJ".
                mySql = mySql.Substring(0, mySql.Length - 1);
                mySql = mySql + " where ZJ = @ZJ";
                // @ZJ is added after all SET parameters because its placeholder comes last in the
                // text.
                paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(mySql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据传入的表编号从表中删除实体（物理删除）。
        /// </summary>
        /// <param name="deleteGUID">要删除的实体的表编号</param>
        /// <returns>执行结果</returns>
        public int DeleteUC_SB_JRQYCWBB_XQY_XJLLB_YB(string deleteGUID)
        {
            try
            {
                // Removes the rows whose ZJ equals deleteGUID exactly, with no partial matching as
                // in the Screen method.
                string deleteString = "delete from [UC_SB_JRQYCWBB_XQY_XJLLB_YB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(deleteString, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes every row whose CZWDBH equals the argument exactly, which can be many rows at
        /// once, whereas the Screen method matches CZWDBH as a substring.
        /// </summary>
        public int DeleteUC_SB_JRQYCWBB_XQY_XJLLB_YBByCZWDBH(string CZWDBH)
        {
            try
            {
                string deleteString = "delete from [UC_SB_JRQYCWBB_XQY_XJLLB_YB] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return ExecuteCompilation(deleteString, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
