/*
 * Reads and writes rows of the SB_QYSDSBLMX table over OLE DB by turning entity objects into SQL
 * text with positional ? markers and matching parameter lists, which the inherited ExecuteQuery
 * and ExecuteCompilation run. Queries pass entityMap to ExecuteQuery so result columns land on
 * entity properties, and they return null rather than an empty list when nothing matches. Inserts
 * and filtered queries include only the fields that are set. Updates write every non-key column
 * and match on ZJ, and deletes go by ZJ or by CZWDBH. OLE DB binds ? markers by position, so each
 * method must add parameters in exactly the order their markers appear in the SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using System.Data;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 表名(SB_QYSDSBLMX)
    /// </summary>
    public class SB_QYSDSBLMXDAL : BaseDAL
    {
        /// <summary>
        /// 映射数据库字段与实体类属性字段
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_QYSDSBLMXDAL()
        {
            //填充实体类属性字段对应数据库字段
            entityMap.Add("ZJ", "ZJ");
            // Each key is an entity property name and each value is the column it is filled from;
            // here the two are identical, and every query in this class shares this one map.
            // Dictionary.Add throws on a repeated key, so adding the same name twice makes the
            // constructor fail.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("LJJJE", "LJJJE");
            entityMap.Add("CZWDXM_1", "CZWDXM_1");
            entityMap.Add("CZWDXM_2", "CZWDXM_2");
            entityMap.Add("CZWDXM_3", "CZWDXM_3");
            entityMap.Add("CZWDHC", "CZWDHC");
        }

        /// <summary>
        /// 根据主键查询SB_QYSDSBLMX表
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_QYSDSBLMXEntity QuerySB_QYSDSBLMXByGUID(string queryGUID)
        {
            
            // Looks up the row whose ZJ equals queryGUID. The parameter name is ignored by OLE DB;
            // only its position as the single ? matters. If several rows share the key, only the
            // first one returned is kept.
            try
            {
                //编写查询语句
                string strQuerySQL = @"select * from SB_QYSDSBLMX where ZJ = ?";
                //存放OleDb参数的集合
                List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();
                //添加参数
                oleDbParameterList.Add(new OleDbParameter("QueryGUID", queryGUID));
                //执行查询语句
                List<SB_QYSDSBLMXEntity> entityList = ExecuteQuery<SB_QYSDSBLMXEntity>(strQuerySQL, oleDbParameterList, CommandType.Text, entityMap);

                // No matching row yields null, so callers must check for null rather than expect
                // an empty entity.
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

        /// <summary>
        /// 查询SB_QYSDSBLMX表(全表查询,慎用.检测是否有没加索引的字段)
        /// </summary>
        /// <returns></returns>
        public List<SB_QYSDSBLMXEntity> QuerySB_QYSDSBLMXAll()
        {

            // Reads every row with no filter and no ordering, so the row order is whatever the
            // database returns.
            try
            {
                //编写查询语句
                string strQuerySQL = @"select * from SB_QYSDSBLMX";

                //执行查询语句
                List<SB_QYSDSBLMXEntity> entityList = ExecuteQuery<SB_QYSDSBLMXEntity>(strQuerySQL, CommandType.Text, entityMap);

                // An empty table returns null instead of an empty list, so callers that iterate
                // the result need a null check.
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


        /// <summary>
        /// 按照传入实体类指定的字段进行查询取得结果。
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_QYSDSBLMXEntity> ScreenSB_QYSDSBLMX(SB_QYSDSBLMXEntity entity)
        {
            // Builds a filter from whichever entity fields are set. It starts with where 1=1 so
            // that each later condition can be appended the same way, with a leading and. Strings
            // count as set when they are neither null nor empty, and other fields when they are
            // not null, so an empty string can never be used as a filter value. A null entity
            // throws inside the try and the exception reaches the caller.
            try
            {
                //存放OleDb参数的集合
                List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();
                //编写查询语句
                string strQuerySQL = @"select * from SB_QYSDSBLMX where 1=1";

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strQuerySQL += @" and ZJ = ?";
                    oleDbParameterList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
				if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strQuerySQL += @" and CZWDBH = ?";
                    oleDbParameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
				if (entity.CZWDXH != null)
                {
                    strQuerySQL += @" and CZWDXH = ?";
                    oleDbParameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
				if (entity.LJJJE != null)
                {
                    strQuerySQL += @" and LJJJE = ?";
                    oleDbParameterList.Add(new OleDbParameter("LJJJE", entity.LJJJE));
                }
				// Text fields match as substrings because || joins the wildcards to the bound
				// value. For example, CZWDBH "B7" with CZWDXM_1 "abc" gives where 1=1 and CZWDBH =
				// ? and CZWDXM_1 like '%'||?||'%' order by CZWDXH, with parameters B7 then abc.
				if (!string.IsNullOrEmpty(entity.CZWDXM_1))
                {
                    strQuerySQL += @" and CZWDXM_1 like '%'||?||'%'";
                    oleDbParameterList.Add(new OleDbParameter("CZWDXM_1", entity.CZWDXM_1));
                }
				if (!string.IsNullOrEmpty(entity.CZWDXM_2))
                {
                    strQuerySQL += @" and CZWDXM_2 like '%'||?||'%'";
                    oleDbParameterList.Add(new OleDbParameter("CZWDXM_2", entity.CZWDXM_2));
                }
				if (!string.IsNullOrEmpty(entity.CZWDXM_3))
                {
                    strQuerySQL += @" and CZWDXM_3 like '%'||?||'%'";
                    oleDbParameterList.Add(new OleDbParameter("CZWDXM_3", entity.CZWDXM_3));
                }
				if (entity.CZWDHC != null)
                {
                    strQuerySQL += @" and CZWDHC = ?";
                    oleDbParameterList.Add(new OleDbParameter("CZWDHC", entity.CZWDHC));
                }

				// Results are sorted by CZWDXH. This clause is appended after all the conditions,
				// so any new filter must be added above it.
				strQuerySQL +=" order by CZWDXH";
                //执行查询操作
                List<SB_QYSDSBLMXEntity> entityList = ExecuteQuery<SB_QYSDSBLMXEntity>(strQuerySQL, oleDbParameterList, CommandType.Text, entityMap);


                // No match returns null, the same as the other queries.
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

         /// <summary>
        /// 插入SB_QYSDSBLMX表
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_QYSDSBLMX(SB_QYSDSBLMXEntity entity)
        {
            // Builds the column list and the value list in two separate passes over the same
            // conditions. Both passes must test the same fields in the same order, or the columns
            // and bound values would shift against each other. Unset fields are left out of the
            // statement entirely, so the database fills those columns as it does for any omitted
            // column.
            try
            {
                //编写插入语句
                string strQuerySQL = @"insert into SB_QYSDSBLMX(";
                                    //存放OleDb参数的集合
                List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strQuerySQL += "ZJ,";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strQuerySQL += "CZWDBH,";
                }
                if (entity.CZWDXH != null)
                {
                    strQuerySQL += "CZWDXH,";
                }
                if (entity.LJJJE != null)
                {
                    strQuerySQL += "LJJJE,";
                }
                if (!string.IsNullOrEmpty(entity.CZWDXM_1))
                {
                    strQuerySQL += "CZWDXM_1,";
                }
                if (!string.IsNullOrEmpty(entity.CZWDXM_2))
                {
                    strQuerySQL += "CZWDXM_2,";
                }
                if (!string.IsNullOrEmpty(entity.CZWDXM_3))
                {
                    strQuerySQL += "CZWDXM_3,";
                }
                if (entity.CZWDHC != null)
                {
                    strQuerySQL += "CZWDHC,";
                }
                // Drops the trailing comma left by the last included column. For example, with
                // only ZJ "k1" and LJJJE 5 set, the text becomes insert into SB_QYSDSBLMX(ZJ,LJJJE
                // before the closing parenthesis is added.
                strQuerySQL = strQuerySQL.Substring(0,strQuerySQL.Length-1);
                strQuerySQL += ") values (";
                // In this second pass, each ? is paired with the parameter added right beside it,
                // which keeps marker order and parameter order equal.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strQuerySQL += "?,";
                    oleDbParameterList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strQuerySQL += "?,";
                    oleDbParameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    strQuerySQL += "?,";
                    oleDbParameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (entity.LJJJE != null)
                {
                    strQuerySQL += "?,";
                    oleDbParameterList.Add(new OleDbParameter("LJJJE", entity.LJJJE));
                }
                if (!string.IsNullOrEmpty(entity.CZWDXM_1))
                {
                    strQuerySQL += "?,";
                    oleDbParameterList.Add(new OleDbParameter("CZWDXM_1", entity.CZWDXM_1));
                }
                if (!string.IsNullOrEmpty(entity.CZWDXM_2))
                {
                    strQuerySQL += "?,";
                    oleDbParameterList.Add(new OleDbParameter("CZWDXM_2", entity.CZWDXM_2));
                }
                if (!string.IsNullOrEmpty(entity.CZWDXM_3))
                {
                    strQuerySQL += "?,";
                    oleDbParameterList.Add(new OleDbParameter("CZWDXM_3", entity.CZWDXM_3));
                }
                if (entity.CZWDHC != null)
                {
                    strQuerySQL += "?,";
                    oleDbParameterList.Add(new OleDbParameter("CZWDHC", entity.CZWDHC));
                }
                // Trims the last comma, so the example finishes as insert into
                // SB_QYSDSBLMX(ZJ,LJJJE) values (?,?) with parameters k1 then 5.
                strQuerySQL = strQuerySQL.Substring(0,strQuerySQL.Length-1);
                strQuerySQL += ")";


                //执行插入语句
                return ExecuteCompilation(strQuerySQL, oleDbParameterList, CommandType.Text);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改SB_QYSDSBLMX表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateSB_QYSDSBLMX(SB_QYSDSBLMXEntity entity)
        {
            // Unlike insert, every non-key column is always written, and a field that is null or
            // an empty string is stored as database NULL through DBNull.Value. Callers must
            // therefore pass a fully loaded entity, because a partly filled one clears every
            // column it leaves unset. ZJ is never changed; it only selects the row.
            try
            {
                //编写修改语句
                string strQuerySQL = @"update SB_QYSDSBLMX set ";
                //存放OleDb参数的集合
                List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strQuerySQL += "CZWDBH = ?,";
                    oleDbParameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strQuerySQL += "CZWDBH = ?,";
                    oleDbParameterList.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    strQuerySQL += "CZWDXH = ?,";
                    oleDbParameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strQuerySQL += "CZWDXH = ?,";
                    oleDbParameterList.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (entity.LJJJE != null)
                {
                    strQuerySQL += "LJJJE = ?,";
                    oleDbParameterList.Add(new OleDbParameter("LJJJE", entity.LJJJE));
                }
                else
                {
                    strQuerySQL += "LJJJE = ?,";
                    oleDbParameterList.Add(new OleDbParameter("LJJJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDXM_1))
                {
                    strQuerySQL += "CZWDXM_1 = ?,";
                    oleDbParameterList.Add(new OleDbParameter("CZWDXM_1", entity.CZWDXM_1));
                }
                else
                {
                    strQuerySQL += "CZWDXM_1 = ?,";
                    oleDbParameterList.Add(new OleDbParameter("CZWDXM_1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDXM_2))
                {
                    strQuerySQL += "CZWDXM_2 = ?,";
                    oleDbParameterList.Add(new OleDbParameter("CZWDXM_2", entity.CZWDXM_2));
                }
                else
                {
                    strQuerySQL += "CZWDXM_2 = ?,";
                    oleDbParameterList.Add(new OleDbParameter("CZWDXM_2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDXM_3))
                {
                    strQuerySQL += "CZWDXM_3 = ?,";
                    oleDbParameterList.Add(new OleDbParameter("CZWDXM_3", entity.CZWDXM_3));
                }
                else
                {
                    strQuerySQL += "CZWDXM_3 = ?,";
                    oleDbParameterList.Add(new OleDbParameter("CZWDXM_3", DBNull.Value));
                }
                if (entity.CZWDHC != null)
                {
                    strQuerySQL += "CZWDHC = ?,";
                    oleDbParameterList.Add(new OleDbParameter("CZWDHC", entity.CZWDHC));
                }
                else
                {
                    strQuerySQL += "CZWDHC = ?,";
                    oleDbParameterList.Add(new OleDbParameter("CZWDHC", DBNull.Value));
                }
                // Removes the comma after the last assignment, CZWDHC = ?, before the where clause
                // is added.
                strQuerySQL = strQuerySQL.Substring(0,strQuerySQL.Length-1);
                strQuerySQL += " where ZJ = ?";
                // The key parameter goes last because its ? is the final marker in the text, after
                // the seven markers in the set list.
                oleDbParameterList.Add(new OleDbParameter("ZJ", entity.ZJ));
                
                //执行修改语句
                return ExecuteCompilation(strQuerySQL, oleDbParameterList, CommandType.Text);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按照GUID删除SB_QYSDSBLMX表
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_QYSDSBLMX(string deleteGUID)
        {
            //oledb参数使用必须按顺序,且与索引值无关
            try
            {
                //编写删除语句
                string strQuerySQL = @"delete from SB_QYSDSBLMX where ZJ = ?";
                //存放OleDb参数的集合
                List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();
                //添加参数
                oleDbParameterList.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                
                //执行删除语句
                return ExecuteCompilation(strQuerySQL, oleDbParameterList, CommandType.Text);

            }
            catch (Exception ex)
            {
                // Removes the rows whose ZJ equals deleteGUID. The int from ExecuteCompilation
                // goes straight back to the caller, and any exception is rethrown to it.
                throw ex;
            }
        }

         /// <summary>
        /// 按照CZWDBH删除SB_QYSDSBLMX表
        /// </summary>
        /// <param name="CZWDBH"></param>
        public int DeleteSB_QYSDSBLMXByCZWDBH(string CZWDBH)
        {
            //oledb参数使用必须按顺序,且与索引值无关
            try
            {
                //编写删除语句
                string strQuerySQL = @"delete from SB_QYSDSBLMX where CZWDBH = ?";
                //存放OleDb参数的集合
                List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();
                //添加参数
                oleDbParameterList.Add(new OleDbParameter("CZWDBH", CZWDBH));
                
                //执行删除语句
                return ExecuteCompilation(strQuerySQL, oleDbParameterList, CommandType.Text);

            }
            catch (Exception ex)
            {
                // Unlike the delete by key, this removes every row that shares the given CZWDBH
                // value in one statement.
                throw ex;
            }
        }

    }
}
