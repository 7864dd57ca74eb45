/*
 * Reads and writes rows of the UC_SQMBGL table, keyed by ZJ, through BaseDAL's ExecuteQuery and
 * ExecuteCompilation with parameterized SQL. Insert and update use fixed statements that pass the
 * caller's value for all six columns every time, whether a field is filled or not. The filter
 * builds its condition from the fields that are set and returns ExecuteQuery's list as is, while
 * the key lookup and QueryUC_SQMBGLAll return null when nothing is found.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;
using System.Data;
namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 申请汇算模板管理表数据访问类
    /// </summary>
    public class UC_SQMBGLDAL : BaseDAL
    {
        //字典匹配，方便解析
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// 初始化申请汇算模板管理表DAL类
        /// </summary>
        public UC_SQMBGLDAL()
        {
            // Keys equal their values; the map is filled once per instance and given to every
            // ExecuteQuery call in this class.
            entityMap.Add("BZ", "BZ");
            entityMap.Add("MBBM", "MBBM");
            entityMap.Add("MBMC", "MBMC");
            entityMap.Add("QYBZ", "QYBZ");
            entityMap.Add("WJLJ", "WJLJ");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
		/// 通过编号获取申请汇算模板管理表
		/// </summary>
		/// <param name="queryGUID">编号</param>
		/// <returns>UC_SQMBGLEntity实体</returns>
        public UC_SQMBGLEntity QueryUC_SQMBGLByGUID(string queryGUID)
        {
            // Returns the first row whose ZJ equals queryGUID, or null when none does.
            try
            {
                //WHERE条件
                string sql = "select * from [UC_SQMBGL] where [ZJ] = @QueryGUID";

                //声明存储过程参数
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));

                //创建集合
                List<UC_SQMBGLEntity> list = this.ExecuteQuery<UC_SQMBGLEntity>(sql, parameters, CommandType.Text, entityMap);
                if (list.Count > 0)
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
        /// 获取所有申请汇算模板管理表
        /// </summary>
        /// <returns>UC_SQMBGLEntity实体类List</returns>
        public List<UC_SQMBGLEntity> QueryUC_SQMBGLAll()
        {
            try
            {
                //SQL语句(参数化)
                string sql = "select * from [UC_SQMBGL]";
                List<UC_SQMBGLEntity> list = this.ExecuteQuery<UC_SQMBGLEntity>(sql, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list.
                if (list.Count > 0)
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
        /// 筛选申请汇算模板管理表实体
        /// </summary>
        /// <param name="entity">申请汇算模板管理表实体</param>
        /// <returns>申请汇算模板管理表实体类List</returns>
        public List<UC_SQMBGLEntity> ScreenUC_SQMBGL(UC_SQMBGLEntity entity)
        {
            // Adds a condition for each field that is set: text fields as substring LIKE matches,
            // QYBZ as an exact match when not null. With nothing set, the query is just 'where
            // 1=1' and returns every row.
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                string sql = "select * from [UC_SQMBGL] where 1=1";
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += " and [BZ] like '%'+@BZ+'%'";
                    parameters.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.MBBM))
                {
                    sql += " and [MBBM] like '%'+@MBBM+'%'";
                    parameters.Add(new OleDbParameter("@MBBM", entity.MBBM));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sql += " and [MBMC] like '%'+@MBMC+'%'";
                    parameters.Add(new OleDbParameter("@MBMC", entity.MBMC));
                }
                if (entity.QYBZ != null)
                {
                    sql += " and [QYBZ] = @QYBZ";
                    parameters.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
                }
                if (!string.IsNullOrEmpty(entity.WJLJ))
                {
                    sql += " and [WJLJ] like '%'+@WJLJ+'%'";
                    parameters.Add(new OleDbParameter("@WJLJ", entity.WJLJ));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Returned directly, so an empty result is an empty list here, not null as in the
                // other queries of this class.
                return this.ExecuteQuery<UC_SQMBGLEntity>(sql, parameters, CommandType.Text, entityMap);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 新增申请汇算模板管理表
        /// </summary>
        /// <param name="entity">申请汇算模板管理表实体</param>
        /// <returns>返回值大于等于1:成功；0:失败</returns>
        public int InsertUC_SQMBGL(UC_SQMBGLEntity entity)
        {
            // Inserts all six columns in one fixed statement; parameters are added in placeholder
            // order, so the list lines up with the SQL whether bound by name or by position.
            try
            {
                //INSERT语句
                string sql = "insert into [UC_SQMBGL]([BZ],[MBBM],[MBMC],[QYBZ],[WJLJ],[ZJ]) values (@BZ,@MBBM,@MBMC,@QYBZ,@WJLJ,@ZJ)";

                //声明存储过程参数
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@BZ", entity.BZ));
                parameters.Add(new OleDbParameter("@MBBM", entity.MBBM));
                parameters.Add(new OleDbParameter("@MBMC", entity.MBMC));
                parameters.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
                parameters.Add(new OleDbParameter("@WJLJ", entity.WJLJ));
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                //增
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新申请汇算模板管理表
        /// </summary>
        /// <param name="entity">申请汇算模板管理表实体</param>
        /// <returns>返回值大于等于1:成功；0:失败</returns>
        public int UpdateUC_SQMBGL(UC_SQMBGLEntity entity)
        {
            // Overwrites every column of the row whose ZJ matches; [ZJ] = @ZJ sets the key to the
            // same value it is looked up by, so the key does not change.
            try
            {
                //UPDATE语句
                string sql = "update [UC_SQMBGL] set [BZ] = @BZ,[MBBM] = @MBBM,[MBMC] = @MBMC,[QYBZ] = @QYBZ,[WJLJ] = @WJLJ,[ZJ] = @ZJ where [ZJ] = @ZJ";

                //声明存储过程参数
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@BZ", entity.BZ));
                parameters.Add(new OleDbParameter("@MBBM", entity.MBBM));
                parameters.Add(new OleDbParameter("@MBMC", entity.MBMC));
                parameters.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
                parameters.Add(new OleDbParameter("@WJLJ", entity.WJLJ));
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // @ZJ appears twice in the statement, once in the set list and once in the where
                // clause, so it is added twice in that order, both times with entity.ZJ.
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过编号删除申请汇算模板管理表
        /// </summary>
        /// <param name="deleteGUID">编号</param>
        /// <returns>返回值大于等于1:成功；0:失败</returns>
        public int DeleteUC_SQMBGL(string deleteGUID)
        {
            // Deletes the row whose ZJ equals deleteGUID and returns ExecuteCompilation's result
            // unchanged.
            try
            {
                //DELETE语句
                string sql = "delete from [UC_SQMBGL] where [ZJ] = @DeleteGUID";

                //声明存储过程参数
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                //调用基类方法
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
