/*
 * Business-layer access to the SB_SDSNBA_CZ_CLBG table, delegating every request to one
 * SB_SDSNBA_CZ_CLBGDAL object and returning its result. Besides the usual GUID lookup, full list,
 * screen, insert, update and delete, it deletes rows by operation document number from a table the
 * caller names, and lists records by that document number. When a BaseDalEntity was given to the
 * constructor, SetDALConfig is called with it before each DAL call. Arguments are not checked
 * here, and DAL exceptions are rethrown as they are.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_SDSNBA_CZ_CLBG的业务类.(对外接口)
    /// </summary>
    public class SB_SDSNBA_CZ_CLBGBLL : BaseBusiness
    {
        /// <summary>
        /// Null by default. The null check in each method decides whether SetDALConfig runs.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        private SB_SDSNBA_CZ_CLBGDAL dal = new SB_SDSNBA_CZ_CLBGDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_SDSNBA_CZ_CLBGBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_SDSNBA_CZ_CLBGBLL(BaseDalEntity baseDALEntity)
        {
            // Only records the shared entity. It reaches the DAL at the start of each later method
            // call.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据GUID查询SB_SDSNBA_CZ_CLBG表的某条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        public SB_SDSNBA_CZ_CLBGEntity QuerySB_SDSNBA_CZ_CLBGByGUID(string queryGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.QuerySB_SDSNBA_CZ_CLBGByGUID(queryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询SB_SDSNBA_CZ_CLBG表的全部记录
        /// </summary>
        public List<SB_SDSNBA_CZ_CLBGEntity> QuerySB_SDSNBA_CZ_CLBGAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Returns the whole table as the DAL reads it, with no filter or paging at this
                // layer.
                return dal.QuerySB_SDSNBA_CZ_CLBGAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询SB_SDSNBA_CZ_CLBG表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_SDSNBA_CZ_CLBGEntity> ScreenSB_SDSNBA_CZ_CLBG(SB_SDSNBA_CZ_CLBGEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.ScreenSB_SDSNBA_CZ_CLBG(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_SDSNBA_CZ_CLBG表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_SDSNBA_CZ_CLBG(SB_SDSNBA_CZ_CLBGEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.InsertSB_SDSNBA_CZ_CLBG(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_SDSNBA_CZ_CLBG表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_SDSNBA_CZ_CLBG(SB_SDSNBA_CZ_CLBGEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.UpdateSB_SDSNBA_CZ_CLBG(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_SDSNBA_CZ_CLBG表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_SDSNBA_CZ_CLBG(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.DeleteSB_SDSNBA_CZ_CLBG(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据操作文档编号删除企业重组表（表名由tableName给出）的记录
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="CZWDBH"></param>
        public int DeleteSB_SDSNBA_CZ_GQSG_BTByCZWDBH(string tableName, string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The caller picks the target table. tableName and CZWDBH are both forwarded to
                // the DAL exactly as received, so the same method serves any table name passed in.
                return dal.DeleteSB_SDSNBA_CZ_GQSG_BTByCZWDBH(tableName, CZWDBH);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据操作文档编号查询SB_SDSNBA_CZ_CLBG表的记录
        /// </summary>
        /// <param name="CZWDBH"></param>
        public List<SB_SDSNBA_CZ_CLBGEntity> QuerySB_SDSNBA_CZ_CLBGByCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Lookup by operation document number returns a list, which the DAL fills for the
                // given number without any filtering here.
                return dal.QuerySB_SDSNBA_CZ_CLBGByCZWDBH(CZWDBH);
            }
            catch (Exception e)
            {
                // Rethrows the DAL's exception object itself rather than wrapping it.
                throw e;
            }
        }
    }
}
