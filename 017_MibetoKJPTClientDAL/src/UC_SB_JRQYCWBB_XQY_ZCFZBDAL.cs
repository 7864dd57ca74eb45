/*
 * Provides lookup, listing, filtered search, insert, update and deletion for rows of
 * UC_SB_JRQYCWBB_XQY_ZCFZB, each as a single parameterised OleDb statement run through
 * JRQYBaseDAL's ExecuteQuery or ExecuteCompilation. Each row carries item codes, item names and
 * NCYE and QMYE values in two sets, suffixed 1 and 2, which the code treats as independent
 * columns. ZJ identifies a row and CZWDBH a group of rows. The three read methods share entityMap
 * to map columns onto entity properties, and they report no match as null rather than as an empty
 * collection. A string field takes part in a statement only when non-empty, and CZWDXH only when
 * non-null.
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
    /// 表UC_SB_JRQYCWBB_XQY_ZCFZBDAL数据访问类。
    /// </summary>
    public class UC_SB_JRQYCWBB_XQY_ZCFZBDAL : JRQYBaseDAL
    {
        /// <summary>
        /// Shared by all three read methods, it lists eleven column names, each mapped to the
        /// property with the identical name. Only the constructor writes to it.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造UC_SB_JRQYCWBB_XQY_ZCFZBDAL。
        /// </summary>
        public UC_SB_JRQYCWBB_XQY_ZCFZBDAL()
        {
            // A duplicate name would make Dictionary.Add throw and the constructor fail, so each
            // name appears once; the suffixed pairs are separate keys.
            this.entityMap.Add("BBXMBM1","BBXMBM1");
            this.entityMap.Add("BBXMBM2","BBXMBM2");
            this.entityMap.Add("BBXMMC1","BBXMMC1");
            this.entityMap.Add("BBXMMC2","BBXMMC2");
            this.entityMap.Add("CZWDBH","CZWDBH");
            this.entityMap.Add("CZWDXH","CZWDXH");
            this.entityMap.Add("NCYE1","NCYE1");
            this.entityMap.Add("NCYE2","NCYE2");
            this.entityMap.Add("QMYE1","QMYE1");
            this.entityMap.Add("QMYE2","QMYE2");
            this.entityMap.Add("ZJ","ZJ");
        }

        /// <summary>
        ///根据表编号查询实体。
        /// </summary>
        /// <param name="queryGUID">要查的表编号</param>
        /// <returns>返回查询后的实体</returns>
        public UC_SB_JRQYCWBB_XQY_ZCFZBEntity QueryUC_SB_JRQYCWBB_XQY_ZCFZBByGUID(string queryGUID)
        {
            try
            {
                // ZJ is compared for equality, so the full key is required, and of the rows
                // returned only the first is used.
                string queryString = "select * from [UC_SB_JRQYCWBB_XQY_ZCFZB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_JRQYCWBB_XQY_ZCFZBEntity> list = this.ExecuteQuery<UC_SB_JRQYCWBB_XQY_ZCFZBEntity>(queryString, paramList, CommandType.Text, this.entityMap);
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
        public List<UC_SB_JRQYCWBB_XQY_ZCFZBEntity> QueryUC_SB_JRQYCWBB_XQY_ZCFZBAll()
        {
            try
            {
                string queryString = "select * from [UC_SB_JRQYCWBB_XQY_ZCFZB]";
                // Uses the ExecuteQuery overload without parameters because the statement has no
                // placeholders. With no ORDER BY, the row order is not fixed.
                List<UC_SB_JRQYCWBB_XQY_ZCFZBEntity> list = this.ExecuteQuery<UC_SB_JRQYCWBB_XQY_ZCFZBEntity>(queryString, CommandType.Text, this.entityMap);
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
        public List<UC_SB_JRQYCWBB_XQY_ZCFZBEntity> ScreenUC_SB_JRQYCWBB_XQY_ZCFZB(UC_SB_JRQYCWBB_XQY_ZCFZBEntity entity)
        {
            try
            {
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // Starts from 1=1 so that each condition can be appended as " and ..." without
                // tracking whether it is the first.
                string queryString = "select * from [UC_SB_JRQYCWBB_XQY_ZCFZB] where 1=1";

                // A null entity throws NullReferenceException here. With no field set, the query
                // only sorts the whole table by CZWDXH.
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    // Wildcards on both ends make this a contains test: BBXMBM1 "12" keeps rows
                    // whose code is "12", "120" or "3125". The same holds for each other string
                    // filter.
                    queryString = queryString + " and [BBXMBM1] like '%'+@BBXMBM1+'%'";
                    paramList.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
                }if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                    queryString = queryString + " and [BBXMBM2] like '%'+@BBXMBM2+'%'";
                    paramList.Add(new OleDbParameter("@BBXMBM2", entity.BBXMBM2));
                }if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    queryString = queryString + " and [BBXMMC1] like '%'+@BBXMMC1+'%'";
                    paramList.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    queryString = queryString + " and [BBXMMC2] like '%'+@BBXMMC2+'%'";
                    paramList.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
                }if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryString = queryString + " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }if (entity.CZWDXH != null)
                {
                    // Unlike the string fields, CZWDXH must match exactly.
                    queryString = queryString + " and [CZWDXH] = @CZWDXH";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }if (!string.IsNullOrEmpty(entity.NCYE1))
                {
                    // NCYE1 and the other balance fields are filtered with LIKE as substrings, the
                    // same way as the item codes and names.
                    queryString = queryString + " and [NCYE1] like '%'+@NCYE1+'%'";
                    paramList.Add(new OleDbParameter("@NCYE1", entity.NCYE1));
                }if (!string.IsNullOrEmpty(entity.NCYE2))
                {
                    queryString = queryString + " and [NCYE2] like '%'+@NCYE2+'%'";
                    paramList.Add(new OleDbParameter("@NCYE2", entity.NCYE2));
                }if (!string.IsNullOrEmpty(entity.QMYE1))
                {
                    queryString = queryString + " and [QMYE1] like '%'+@QMYE1+'%'";
                    paramList.Add(new OleDbParameter("@QMYE1", entity.QMYE1));
                }if (!string.IsNullOrEmpty(entity.QMYE2))
                {
                    queryString = queryString + " and [QMYE2] like '%'+@QMYE2+'%'";
                    paramList.Add(new OleDbParameter("@QMYE2", entity.QMYE2));
                }if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ is matched as a substring too, so a fragment of a key can select several
                    // rows.
                    queryString = queryString + " and [ZJ] like '%'+@ZJ+'%'";
                    paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Results are ordered by CZWDXH ascending, the default direction.
                queryString = queryString + " order by CZWDXH";
                // paramList holds the parameters in placeholder order. OleDb binds them by
                // position, so any reordering of the filters must move text and parameter
                // together.
                List<UC_SB_JRQYCWBB_XQY_ZCFZBEntity> list = this.ExecuteQuery<UC_SB_JRQYCWBB_XQY_ZCFZBEntity>(queryString, paramList, CommandType.Text, this.entityMap);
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
        public int InsertUC_SB_JRQYCWBB_XQY_ZCFZB(UC_SB_JRQYCWBB_XQY_ZCFZBEntity entity)
        {
            try
            {
                // The column list and the values list come from two separate runs of the same
                // eleven checks. Both runs must stay identical in order and condition, or columns
                // will receive the wrong values.
                string mySql = "insert into [UC_SB_JRQYCWBB_XQY_ZCFZB](";
                if(!string.IsNullOrEmpty(entity.BBXMBM1)){
                    mySql = mySql + "[BBXMBM1],";
                }
                if(!string.IsNullOrEmpty(entity.BBXMBM2)){
                    mySql = mySql + "[BBXMBM2],";
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC1)){
                    mySql = mySql + "[BBXMMC1],";
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC2)){
                    mySql = mySql + "[BBXMMC2],";
                }
                if(!string.IsNullOrEmpty(entity.CZWDBH)){
                    mySql = mySql + "[CZWDBH],";
                }
                if(entity.CZWDXH != null){
                    mySql = mySql + "[CZWDXH],";
                }
                if(!string.IsNullOrEmpty(entity.NCYE1)){
                    mySql = mySql + "[NCYE1],";
                }
                if(!string.IsNullOrEmpty(entity.NCYE2)){
                    mySql = mySql + "[NCYE2],";
                }
                if(!string.IsNullOrEmpty(entity.QMYE1)){
                    mySql = mySql + "[QMYE1],";
                }
                if(!string.IsNullOrEmpty(entity.QMYE2)){
                    mySql = mySql + "[QMYE2],";
                }
                if(!string.IsNullOrEmpty(entity.ZJ)){
                    mySql = mySql + "[ZJ],";
                }
                // Cuts the comma after the last column name. If only BBXMBM1, CZWDXH and ZJ are
                // set, the finished text is "insert into
                // [UC_SB_JRQYCWBB_XQY_ZCFZB]([BBXMBM1],[CZWDXH],[ZJ]) values
                // (@BBXMBM1,@CZWDXH,@ZJ)".
                mySql = mySql.Substring(0, mySql.Length - 1);
                mySql = mySql + ") values (";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // Parameters are created only in this second pass, one per placeholder and in the
                // same order.
                if(!string.IsNullOrEmpty(entity.BBXMBM1)){
                    mySql = mySql + "@BBXMBM1,";
                    paramList.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
                }
                if(!string.IsNullOrEmpty(entity.BBXMBM2)){
                    mySql = mySql + "@BBXMBM2,";
                    paramList.Add(new OleDbParameter("@BBXMBM2", entity.BBXMBM2));
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC1)){
                    mySql = mySql + "@BBXMMC1,";
                    paramList.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC2)){
                    mySql = mySql + "@BBXMMC2,";
                    paramList.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
                }
                if(!string.IsNullOrEmpty(entity.CZWDBH)){
                    mySql = mySql + "@CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if(entity.CZWDXH != null){
                    mySql = mySql + "@CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if(!string.IsNullOrEmpty(entity.NCYE1)){
                    mySql = mySql + "@NCYE1,";
                    paramList.Add(new OleDbParameter("@NCYE1", entity.NCYE1));
                }
                if(!string.IsNullOrEmpty(entity.NCYE2)){
                    mySql = mySql + "@NCYE2,";
                    paramList.Add(new OleDbParameter("@NCYE2", entity.NCYE2));
                }
                if(!string.IsNullOrEmpty(entity.QMYE1)){
                    mySql = mySql + "@QMYE1,";
                    paramList.Add(new OleDbParameter("@QMYE1", entity.QMYE1));
                }
                if(!string.IsNullOrEmpty(entity.QMYE2)){
                    mySql = mySql + "@QMYE2,";
                    paramList.Add(new OleDbParameter("@QMYE2", entity.QMYE2));
                }
                // ZJ is inserted only when the caller supplies it; this method does not create a
                // key.
                if(!string.IsNullOrEmpty(entity.ZJ)){
                    mySql = mySql + "@ZJ,";
                    paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Cuts the comma after the last placeholder before the values list is closed.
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
        public int UpdateUC_SB_JRQYCWBB_XQY_ZCFZB(UC_SB_JRQYCWBB_XQY_ZCFZBEntity entity)
        {
            try
            {
                // SET assignments are built from the ten non-key fields. ZJ is left out of SET and
                // used only in WHERE, so the key itself is never changed.
                string mySql = "update [UC_SB_JRQYCWBB_XQY_ZCFZB] set ";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // A field left empty is skipped, which leaves its stored value unchanged rather
                // than clearing it.
                if(!string.IsNullOrEmpty(entity.BBXMBM1)){
                mySql = mySql + "BBXMBM1 = @BBXMBM1,";
                    paramList.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
                }
                if(!string.IsNullOrEmpty(entity.BBXMBM2)){
                mySql = mySql + "BBXMBM2 = @BBXMBM2,";
                    paramList.Add(new OleDbParameter("@BBXMBM2", entity.BBXMBM2));
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC1)){
                mySql = mySql + "BBXMMC1 = @BBXMMC1,";
                    paramList.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC2)){
                mySql = mySql + "BBXMMC2 = @BBXMMC2,";
                    paramList.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
                }
                if(!string.IsNullOrEmpty(entity.CZWDBH)){
                mySql = mySql + "CZWDBH = @CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if(entity.CZWDXH != null){
                mySql = mySql + "CZWDXH = @CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if(!string.IsNullOrEmpty(entity.NCYE1)){
                mySql = mySql + "NCYE1 = @NCYE1,";
                    paramList.Add(new OleDbParameter("@NCYE1", entity.NCYE1));
                }
                if(!string.IsNullOrEmpty(entity.NCYE2)){
                mySql = mySql + "NCYE2 = @NCYE2,";
                    paramList.Add(new OleDbParameter("@NCYE2", entity.NCYE2));
                }
                if(!string.IsNullOrEmpty(entity.QMYE1)){
                mySql = mySql + "QMYE1 = @QMYE1,";
                    paramList.Add(new OleDbParameter("@QMYE1", entity.QMYE1));
                }
                if(!string.IsNullOrEmpty(entity.QMYE2)){
                mySql = mySql + "QMYE2 = @QMYE2,";
                    paramList.Add(new OleDbParameter("@QMYE2", entity.QMYE2));
                }
                // Removes the comma after the final assignment. With NCYE2 and QMYE2 set, the text
                // becomes "update [UC_SB_JRQYCWBB_XQY_ZCFZB] set NCYE2 = @NCYE2,QMYE2 = @QMYE2
                // where ZJ = @ZJ".
                mySql = mySql.Substring(0, mySql.Length - 1);
                mySql = mySql + " where ZJ = @ZJ";
                // The key parameter goes last to match the position of its placeholder at the end
                // of the statement.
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
        public int DeleteUC_SB_JRQYCWBB_XQY_ZCFZB(string deleteGUID)
        {
            try
            {
                // Removes the rows whose ZJ equals deleteGUID exactly and returns whatever
                // ExecuteCompilation returns.
                string deleteString = "delete from [UC_SB_JRQYCWBB_XQY_ZCFZB] where [ZJ] = @DeleteGUID";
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
        /// Removes every row with exactly this CZWDBH in one statement. The Screen method matches
        /// CZWDBH as a substring instead, so the two can select different rows for the same input.
        /// </summary>
        public int DeleteUC_SB_JRQYCWBB_XQY_ZCFZBByCZWDBH(string CZWDBH)
        {
            try
            {
                string deleteString = "delete from [UC_SB_JRQYCWBB_XQY_ZCFZB] where [CZWDBH] = @CZWDBH";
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
