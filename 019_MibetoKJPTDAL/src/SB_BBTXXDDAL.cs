/*
 * Reads and writes rows of the SB_BBTXXD table through the OleDb helpers inherited from BaseDAL,
 * keyed by the ZJ_BBTXXD column. Every statement is built as text with ? placeholders. The
 * matching OleDbParameter objects are appended to a list in the same order, because OleDb binds
 * parameters by position rather than by name. Queries pass the shared entityMap to ExecuteQuery,
 * while insert, update and delete go through ExecuteCompilation and return its integer result.
 * Filters and insert column lists include only the fields that are set on the entity, judged by
 * string emptiness or a null check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;


namespace Mibeto.KJPT.DAL
{
    public class SB_BBTXXDDAL : BaseDAL
    {
        /// <summary>
        /// Column-to-name map handed to every ExecuteQuery call in this class; it is filled once in
        /// the constructor and not changed afterwards.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Registers each of the six SB_BBTXXD columns used by this class under an identical name.
        /// </summary>
        public SB_BBTXXDDAL()
        {
            entityMap.Add("ZJ_BBTXXD", "ZJ_BBTXXD");
            entityMap.Add("SB_BBLB", "SB_BBLB");
            entityMap.Add("SB_QYLB", "SB_QYLB");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("SB_XDTM", "SB_XDTM");
        }

        /// <summary>
        /// 根据主键查询表SB_BBTXXD对应的实体
        /// </summary>        
        /// <param name="queryGUID">查询中使用的GUID主键</param>
        /// <returns>对应的实体,未找到返回null</returns>
        public SB_BBTXXDEntity QuerySB_BBTXXDByGUID(string queryGUID)
        {
            try
            {
                // The key is bound as a parameter rather than joined into the text; the name
                // QueryGUID is not referenced by the SQL, only its position counts.
                string tmpQueryStr = "select * from SB_BBTXXD where ZJ_BBTXXD = ?";
                List<OleDbParameter> sqlParams = new List<OleDbParameter>();
                sqlParams.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_BBTXXDEntity> tmpEntityList = ExecuteQuery<SB_BBTXXDEntity>(tmpQueryStr, sqlParams, CommandType.Text, entityMap);
                // Only the first row is returned and any further rows are ignored; an empty result
                // becomes null, so callers must test for null.
                if (tmpEntityList.Count>0)
                {
                    return tmpEntityList[0];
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
        /// <summary>
        /// 查询表SB_BBTXXD对应的所有实体
        /// </summary>        
        /// <returns>对应的实体列表,无数据返回null</returns>
        public List<SB_BBTXXDEntity> QuerySB_BBTXXDAll()
        {
            try
            {
                string tmpQueryStr = "select * from SB_BBTXXD";
                List<SB_BBTXXDEntity> tmpEntityList = ExecuteQuery<SB_BBTXXDEntity>(tmpQueryStr, CommandType.Text, entityMap);
                // An empty table yields null rather than an empty list, so callers must test for
                // null before iterating.
                if (tmpEntityList.Count>0)
                {
                    return tmpEntityList;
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

        /// <summary>
        /// 条件查询表SB_BBTXXD对应的实体
        /// </summary>
        /// <param name="entity">查询条件承载实体</param>
        /// <returns>符合条件的集合</returns>
        public List<SB_BBTXXDEntity> ScreenSB_BBTXXD(SB_BBTXXDEntity entity)
        {
            try
            {
                List<OleDbParameter> sqlParams = new List<OleDbParameter>();

                // The always-true 1=1 lets each optional filter below begin with " and" no matter
                // which filters precede it.
                string tmpQueryStr = "select * from SB_BBTXXD where 1=1";
                if (!string.IsNullOrEmpty(entity.ZJ_BBTXXD))
                {    
                    // Text fields match as substrings: '%'||?||'%' concatenates wildcards around
                    // the bound value, which needs a database that accepts || concatenation. A
                    // partial key here can therefore return several rows, unlike
                    // QuerySB_BBTXXDByGUID.
                    tmpQueryStr = tmpQueryStr + " and ZJ_BBTXXD like '%'||?||'%'"; 
                    sqlParams.Add(new OleDbParameter("ZJ_BBTXXD", entity.ZJ_BBTXXD));                    
                }
                
                if (!string.IsNullOrEmpty(entity.SB_BBLB))
                {    
                    tmpQueryStr = tmpQueryStr + " and SB_BBLB like '%'||?||'%'"; 
                    sqlParams.Add(new OleDbParameter("SB_BBLB", entity.SB_BBLB));                    
                }
                
                if (!string.IsNullOrEmpty(entity.SB_QYLB))
                {    
                    tmpQueryStr = tmpQueryStr + " and SB_QYLB like '%'||?||'%'"; 
                    sqlParams.Add(new OleDbParameter("SB_QYLB", entity.SB_QYLB));                    
                }
                
                if (!string.IsNullOrEmpty(entity.GXR))
                {    
                    tmpQueryStr = tmpQueryStr + " and GXR like '%'||?||'%'"; 
                    sqlParams.Add(new OleDbParameter("GXR", entity.GXR));                    
                }
                
                // GXSJ is the only filter that uses equality and a null test instead of a LIKE on
                // a non-empty string.
                if (entity.GXSJ != null)
                {    
                    tmpQueryStr = tmpQueryStr + " and GXSJ = ?"; 
                    sqlParams.Add(new OleDbParameter("GXSJ", entity.GXSJ));                    
                }
                
                if (!string.IsNullOrEmpty(entity.SB_XDTM))
                {    
                    tmpQueryStr = tmpQueryStr + " and SB_XDTM like '%'||?||'%'"; 
                    sqlParams.Add(new OleDbParameter("SB_XDTM", entity.SB_XDTM));                    
                }
                
                // Example: SB_BBLB = "01" and GXR = "x", everything else empty, gives select *
                // from SB_BBTXXD where 1=1 and SB_BBLB like '%'||?||'%' and GXR like '%'||?||'%'
                // with parameters "01", "x". Unlike QuerySB_BBTXXDAll, the list is returned even
                // when empty.
                return ExecuteQuery<SB_BBTXXDEntity>(tmpQueryStr, sqlParams, CommandType.Text, entityMap);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入实体到数据表SB_BBTXXD
        /// </summary>
        /// <param name="entity">待插入的实体</param>
        /// <returns>插入成功返回1，否则返回0</returns>
        public int InsertSB_BBTXXD(SB_BBTXXDEntity entity)
        {
            try
            {
                // The statement is built in two passes over the same six conditions: first the
                // column list, then the placeholders with their parameters. Both passes must test
                // fields identically and in the same order, or columns and values will pair up
                // wrongly.
                string tmpCompilation = "insert into SB_BBTXXD(";

                if (!string.IsNullOrEmpty(entity.ZJ_BBTXXD))
                {
                    tmpCompilation = tmpCompilation + "ZJ_BBTXXD,";
                }
                if (!string.IsNullOrEmpty(entity.SB_BBLB))
                {
                    tmpCompilation = tmpCompilation + "SB_BBLB,";
                }
                if (!string.IsNullOrEmpty(entity.SB_QYLB))
                {
                    tmpCompilation = tmpCompilation + "SB_QYLB,";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    tmpCompilation = tmpCompilation + "GXR,";
                }
                if (entity.GXSJ != null)
                {
                    tmpCompilation = tmpCompilation + "GXSJ,";
                }
                if (!string.IsNullOrEmpty(entity.SB_XDTM))
                {
                    tmpCompilation = tmpCompilation + "SB_XDTM,";
                }
                // Strips the trailing comma from the column list; this assumes at least one column
                // was appended above.
                tmpCompilation = tmpCompilation.Substring(0, tmpCompilation.Length - 1);
                tmpCompilation = tmpCompilation + ") values (";
               
                List<OleDbParameter> sqlParams = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ_BBTXXD))
                {
                    tmpCompilation = tmpCompilation + "?,";
                    sqlParams.Add(new OleDbParameter("ZJ_BBTXXD", entity.ZJ_BBTXXD));

                }
                if (!string.IsNullOrEmpty(entity.SB_BBLB))
                {
                    tmpCompilation = tmpCompilation + "?,";
                    sqlParams.Add(new OleDbParameter("SB_BBLB", entity.SB_BBLB));

                }
                if (!string.IsNullOrEmpty(entity.SB_QYLB))
                {
                    tmpCompilation = tmpCompilation + "?,";
                    sqlParams.Add(new OleDbParameter("SB_QYLB", entity.SB_QYLB));

                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    tmpCompilation = tmpCompilation + "?,";
                    sqlParams.Add(new OleDbParameter("GXR", entity.GXR));

                }
                if (entity.GXSJ != null)
                {
                    tmpCompilation = tmpCompilation + "?,";
                    sqlParams.Add(new OleDbParameter("GXSJ", entity.GXSJ));

                }
                if (!string.IsNullOrEmpty(entity.SB_XDTM))
                {
                    tmpCompilation = tmpCompilation + "?,";
                    sqlParams.Add(new OleDbParameter("SB_XDTM", entity.SB_XDTM));

                }
                // Example: only ZJ_BBTXXD and GXR set yields insert into SB_BBTXXD(ZJ_BBTXXD,GXR)
                // values (?,?) with the two parameters in that order.
                tmpCompilation = tmpCompilation.Substring(0, tmpCompilation.Length - 1);
                tmpCompilation = tmpCompilation + ")";
                return ExecuteCompilation(tmpCompilation, sqlParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 用数据表SB_BBTXXD对应的实体更新数据表中对应数据
        /// </summary>
        /// <param name="entity">待更新实体</param>
        /// <returns>更新成功返回1,否则返回0</returns>
        public int UpdateSB_BBTXXD(SB_BBTXXDEntity entity)
        {
            try
            {
                // Unlike insert, every non-key column is written on every call. An empty field, or
                // a GXSJ that is null or default(DateTime), is set to DBNull, so an update clears
                // any value the entity does not carry.
                string tmpCompilation = "update SB_BBTXXD set ";
                List<OleDbParameter> sqlParams = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.SB_BBLB))
                {
                    tmpCompilation = tmpCompilation + "SB_BBLB = ?," ;
                    sqlParams.Add(new OleDbParameter("SB_BBLB", entity.SB_BBLB));

                }
                else
                {
                    tmpCompilation = tmpCompilation + "SB_BBLB = ?,";
                    sqlParams.Add(new OleDbParameter("SB_BBLB", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SB_QYLB))
                {
                    tmpCompilation = tmpCompilation + "SB_QYLB = ?," ;
                    sqlParams.Add(new OleDbParameter("SB_QYLB", entity.SB_QYLB));

                }
                else
                {
                    tmpCompilation = tmpCompilation + "SB_QYLB = ?,";
                    sqlParams.Add(new OleDbParameter("SB_QYLB", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SB_XDTM))
                {
                    tmpCompilation = tmpCompilation + "SB_XDTM = ?," ;
                    sqlParams.Add(new OleDbParameter("SB_XDTM", entity.SB_XDTM));

                }
                else
                {
                    tmpCompilation = tmpCompilation + "SB_XDTM = ?,";
                    sqlParams.Add(new OleDbParameter("SB_XDTM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    tmpCompilation = tmpCompilation + "GXR = ?," ;
                    sqlParams.Add(new OleDbParameter("GXR", entity.GXR));

                }
                else
                {
                    tmpCompilation = tmpCompilation + "GXR = ?,";
                    sqlParams.Add(new OleDbParameter("GXR", DBNull.Value));
                }
                // Both branches emit the same to_date clause so the placeholder count stays fixed;
                // only the bound value differs.
                if (entity.GXSJ != null && entity.GXSJ!=default(DateTime))
                {
                    // GXSJ is wrapped in to_date with a 'yyyy-mm-dd hh24:mi:ss' pattern here,
                    // while InsertSB_BBTXXD binds it with a plain ?.
                    tmpCompilation = tmpCompilation + "GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    sqlParams.Add(new OleDbParameter("GXSJ", entity.GXSJ));

                }
                else
                {
                    tmpCompilation = tmpCompilation + "GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    sqlParams.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }

                // Removes the comma after the last SET clause; all five clauses are always
                // present, so there is always one to remove.
                tmpCompilation = tmpCompilation.Substring(0,tmpCompilation.Length - 1);

                // The key parameter is added last to match the final ? in the WHERE clause.
                // Example: with only SB_BBLB = "A" set, the SET values are "A", DBNull, DBNull,
                // DBNull, DBNull, followed by the key; the key itself is never updated.
                tmpCompilation = tmpCompilation + " where ZJ_BBTXXD = ?";
                sqlParams.Add(new OleDbParameter("ZJ_BBTXXD", entity.ZJ_BBTXXD));


                return ExecuteCompilation(tmpCompilation, sqlParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除数据表SB_BBTXXD对应的实体可根据相应的删除条件删除
        /// </summary>
        /// <param name="deleteGUID">删除条件</param>
        /// <returns>删除成功返回1,否则返回0</returns>
        public int DeleteSB_BBTXXD(string deleteGUID)
        {
            try
            {
                List<OleDbParameter> sqlParams = new List<OleDbParameter>();

                // Deletes by exact key match, in contrast to the substring matching in
                // ScreenSB_BBTXXD.
                string tmpCompilation = "delete from SB_BBTXXD where ZJ_BBTXXD = ?";
                sqlParams.Add(new OleDbParameter("DeleteGUID",deleteGUID));


                return ExecuteCompilation(tmpCompilation, sqlParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
