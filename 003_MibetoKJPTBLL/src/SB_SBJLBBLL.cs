/*
 * Business-layer access to the SB_SBJLB table, which forwards each request to one SB_SBJLBDAL
 * instance and returns its result unchanged. Beyond plain get, screen, insert, update and delete,
 * it exposes deletion by operation document number and queries for statistics, history, problem
 * records and document numbers, all of them pass-throughs. When a BaseDalEntity was supplied at
 * construction, every method applies it with SetDALConfig before the DAL call. No checks are made
 * on arguments here, and DAL exceptions are rethrown unchanged.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_SBJLB (申报日志表)的业务类.(对外接口)
    /// </summary>
    public class SB_SBJLBBLL : BaseBusiness
    {
        /// <summary>
        /// Null unless set by the second constructor. A null value means SetDALConfig is never
        /// called on the DAL.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Shared by every method of this instance, and reconfigured with the shared entity at the
        /// start of each call when one exists.
        /// </summary>
        private SB_SBJLBDAL dal = new SB_SBJLBDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_SBJLBBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_SBJLBBLL(BaseDalEntity baseDALEntity)
        {
            // Only keeps the reference. The entity is pushed into the DAL lazily, once per method
            // call.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据GUID查询SB_SBJLB表的某条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        public SB_SBJLBEntity QuerySB_SBJLBByGUID(string queryGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.QuerySB_SBJLBByGUID(queryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询SB_SBJLB表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_SBJLBEntity> ScreenSB_SBJLB(SB_SBJLBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.ScreenSB_SBJLB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_SBJLB表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_SBJLB(SB_SBJLBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.InsertSB_SBJLB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_SBJLB表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_SBJLB(SB_SBJLBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.UpdateSB_SBJLB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_SBJLB表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_SBJLB(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.DeleteSB_SBJLB(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据操作文档编号删除SB_SBJLB表的记录
        /// </summary>
        /// <param name="CZWDBH"></param>
        public int DeleteSB_SBJLBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Filters on the operation document number instead of the GUID. The int returned
                // is the DAL's own value, and the number is not checked for null or empty here.
                return dal.DeleteSB_SBJLBByCZWDBH(CZWDBH);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 统计申报记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_SBJLBEntity> QuerySBJLCount(SB_SBJLBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Returns the DAL's statistics as a list of SB_SBJLBEntity rather than a single
                // number. The filter entity is passed through as is.
                return dal.QuerySBJLCount(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询申报历史记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_SBJLBEntity> QuerySBJLStory(SB_SBJLBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // History query driven entirely by the fields of the passed entity, and the list
                // is returned exactly as the DAL builds it.
                return dal.QuerySBJLStory(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 筛选存在问题的申报记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_SBJLBEntity> ScreenSB_QuestionSBJLB(SB_SBJLBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Which records count as having problems is decided in the DAL. This layer only
                // supplies the shared entity and forwards the filter.
                return dal.ScreenSB_QuestionSBJLB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询申报记录的操作文档编号
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_SBJLBEntity> ScreenSB_SBJLBGetCZWDBH(SB_SBJLBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Returns entities rather than bare strings. Callers read the operation document
                // numbers from the returned records.
                return dal.ScreenSB_SBJLBGetCZWDBH(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
