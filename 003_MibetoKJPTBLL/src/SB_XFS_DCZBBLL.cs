/*
 * Gives callers one entry point per database operation on one record type, each delegating to a
 * data-access object created with the instance. The optional settings passed at construction are
 * re-sent to that object at the start of each method and never changed afterwards. With no
 * settings, the methods call the data-access object directly. This class adds no logic to the
 * results, counts or exceptions that come back.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 审批监管-审批通过汇总表-地处封印审批明细表的业务逻辑控件
    /// </summary>
    public class SB_XFS_DCZBBLL:BaseBusiness
    {
        /// <summary>
        /// The settings reused by every method; readonly in practice, because only the constructor
        /// writes it.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Private by default and shared across all operations of one instance.
        /// </summary>
        SB_XFS_DCZBDAL dal = new SB_XFS_DCZBDAL();

        /// <summary>
        /// Settings stay null here, so the SetDALConfig branch in each method never runs.
        /// </summary>
        public SB_XFS_DCZBBLL(){

        }

        /// <summary>
        /// Stores the given settings without inspecting them; null is allowed.
        /// </summary>
        public SB_XFS_DCZBBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID获取审批监管-审批通过汇总表-地处封印审批明细表的实体对象
        /// </summary>
        /// <param name="queryGUID">参数GUID</param>
        /// <returns>返回一个SB_XFS_DCZBEntity实体对象实例</returns>
        public SB_XFS_DCZBEntity QuerySB_XFS_DCZBByGUID(string queryGUID)
        {
            try
            {
                // Applying the settings on each call means no separate initialisation step is
                // needed before any method.
                if (baseDALEntity != null) dal.SetDALConfig(baseDALEntity);
                // The entity is returned untouched, whether or not the data-access layer found a
                // record.
                return dal.QuerySB_XFS_DCZBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Nothing is logged or wrapped here; the exception goes on to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 获取审批监管-审批通过汇总表-地处封印审批明细表的实体对象List列表
        /// </summary>
        /// <returns>返回一个List对象，对象里包含多个SB_XFS_DCZBEntity实体对象</returns>
        public List<SB_XFS_DCZBEntity> QuerySB_XFS_DCZBAll()
        {
            try
            {
                if (baseDALEntity != null) dal.SetDALConfig(baseDALEntity);
                // Returns the data-access layer's list with no added filtering or ordering.
                return dal.QuerySB_XFS_DCZBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据查询条件，得到审批监管-审批通过汇总表-地处封印审批明细表的实体对象List列表
        /// </summary>
        /// <param name="entity">查询参数</param>
        /// <returns>返回一个List对象，对象里包含多个SB_XFS_DCZBEntity实体对象</returns>
        public List<SB_XFS_DCZBEntity> ScreenSB_XFS_DCZB(SB_XFS_DCZBEntity entity)
        {
            try
            {
                if (baseDALEntity != null) dal.SetDALConfig(baseDALEntity);
                // The template entity goes on unchanged; this class reads none of its fields.
                return dal.ScreenSB_XFS_DCZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入一个审批监管-审批通过汇总表-地处封印审批明细表的实体对象List列表
        /// </summary>
        /// <param name="entity">一个SB_XFS_DCZBEntity实体对象</param>
        /// <returns>大于0表示成功，小于等于0表示失败</returns>
        public int InsertSB_XFS_DCZB(SB_XFS_DCZBEntity entity)
        {
            try
            {
                if (baseDALEntity != null) dal.SetDALConfig(baseDALEntity);
                // Success is judged by the caller from this integer, which is passed back
                // unchanged.
                return dal.InsertSB_XFS_DCZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID更新审批监管-审批通过汇总表-地处封印审批明细表的实体对象List列表中的一条数据
        /// </summary>
        /// <param name="entity">一个SB_XFS_DCZBEntity实体对象</param>
        /// <returns>大于0表示成功，小于等于0表示失败</returns>
        public int UpdateSB_XFS_DCZB(SB_XFS_DCZBEntity entity)
        {
            try
            {
                if (baseDALEntity != null) dal.SetDALConfig(baseDALEntity);
                // Forwards the full entity; which row is changed is decided in the data-access
                // layer.
                return dal.UpdateSB_XFS_DCZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除审批监管-审批通过汇总表-地处封印审批明细表的实体对象List列表中的一条数据
        /// </summary>
        /// <param name="deleteGUID">参数GUID</param>
        /// <returns>大于0表示成功，小于等于0表示失败</returns>
        public int DeleteSB_XFS_DCZB(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null) dal.SetDALConfig(baseDALEntity);
                // No validation of the key happens before it reaches the data-access layer.
                return dal.DeleteSB_XFS_DCZB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除审批监管-审批通过汇总表-地处封印审批明细表的实体对象List列表中的一条数据
        /// </summary>
        /// <param name="CZWDBH">参数CZWDBH</param>
        /// <returns>大于0表示成功，小于等于0表示失败</returns>
        public int DeleteSB_XFS_DCZBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null) dal.SetDALConfig(baseDALEntity);
                // Uses the CZWDBH-based data-access delete instead of the plain-key one above.
                return dal.DeleteSB_XFS_DCZBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
