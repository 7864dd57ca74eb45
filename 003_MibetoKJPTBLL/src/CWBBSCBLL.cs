/*
 * Forwards every read and write of CWBBSC records to one CWBBSCDAL instance and returns the DAL's
 * result unchanged. Each method follows the same order: if a BaseDalEntity was given to the
 * constructor, it is first passed to SetDALConfig, and then the matching DAL method runs. Any
 * exception from either step is rethrown to the caller, so nothing here hides a failure or
 * substitutes a value.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    public class CWBBSCBLL:BaseBusiness
    {
        #region 实体,一定要加上
        /// <summary>
        /// Stays null when the parameterless constructor is used; every method tests it, so a null
        /// value means SetDALConfig is skipped and the DAL runs on whatever configuration it
        /// already holds.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        #endregion

        #region DAL
        /// <summary>
        /// Created once per BLL instance and reused by every method, so configuration applied
        /// during one call is still set on it for the next.
        /// </summary>
        private CWBBSCDAL dal = new CWBBSCDAL();
        #endregion

        #region 方法
        public CWBBSCBLL()
        { }

        public CWBBSCBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Only the reference is kept; passing null gives the same behaviour as the
                // parameterless constructor.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 单条查询
        /// </summary>
        /// <param name="queryGUID">根据GUID查询</param>
        /// <returns>CWBBSC</returns>
        public CWBBSCEntity QueryCWBBSCByGUID(string queryGUID)
        {
            CWBBSCEntity items;
            try
            {
                if (baseDALEntity != null)
                {
                    // Applied before the DAL call, so the lookup itself already runs under the
                    // supplied configuration; it is repeated in each method rather than done once
                    // here.
                    dal.SetDALConfig(baseDALEntity);
                }
                items = dal.QueryCWBBSCByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return items;
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns>多条CWBBSC实体</returns>
        public List<CWBBSCEntity> QueryCWBBSCAll()
        {
            List<CWBBSCEntity> items;
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The list is whatever the DAL builds; it is not filtered or sorted here.
                items = dal.QueryCWBBSCAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return items;
        }

        /// <summary>
        /// 筛选查询
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>多条实体</returns>
        public List<CWBBSCEntity> ScreenCWBBSC(CWBBSCEntity entity)
        {
            List<CWBBSCEntity> items;
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The entity is handed over as is, so the DAL decides which of its fields act as
                // filter conditions.
                items = dal.ScreenCWBBSC(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return items;
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>是否插入成功</returns>
        public int InsertCWBBSC(CWBBSCEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The int from the DAL is returned without interpretation, and the entity is not
                // validated first.
                return dal.InsertCWBBSC(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="entity">实体类</param>
        /// <returns>是否更新</returns>
        public int UpdateCWBBSC(CWBBSCEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The update follows the same pass-through as the insert: configuration first,
                // then the DAL's int is returned.
                return dal.UpdateCWBBSC(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="deleteGUID">根据GUID删除</param>
        /// <returns>是否删除</returns>
        public int DeleteCWBBSC(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The GUID reaches the DAL unchecked, so null or empty values are dealt with
                // there, not here.
                return dal.DeleteCWBBSC(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
