/*
 * Passes create, read, update and delete requests for SB_SDSNBA_CZ_ZCHZ_BTEntity records straight
 * to SB_SDSNBA_CZ_ZCHZ_BTDAL, leaving arguments and results untouched. A BaseDalEntity given to
 * the second constructor is stored and pushed into the data-access object at the start of every
 * method, before the data call. With the parameterless constructor that field stays null, so the
 * push is skipped and the data-access object keeps whatever configuration it already has.
 * Exceptions from the data-access object are caught and thrown on to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;



namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 说明：企业档案-SB_SDSNBA_CZ_ZCHZ_BT 的摘要说明
    /// </summary>
    public class SB_SDSNBA_CZ_ZCHZ_BTBLL : BaseBusiness
    {
        /// <summary>
        /// Assigned only in the configuring constructor and never changed later, so every method
        /// pushes the same object; null means nothing is pushed.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// The field initializer gives each instance of this class its own data-access object,
        /// which every method below reuses.
        /// </summary>
        private SB_SDSNBA_CZ_ZCHZ_BTDAL dal = new SB_SDSNBA_CZ_ZCHZ_BTDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_SDSNBA_CZ_ZCHZ_BTBLL()
        {
        }

        /// <summary>
        /// 构造函数 dal库配置信息
        /// </summary>
        public SB_SDSNBA_CZ_ZCHZ_BTBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 根据对应的GUID查询得到一个SB_SDSNBA_CZ_ZCHZ_BTEntity实体类
        /// </summary>
        /// <param name="queryGUID">要查询的GUID</param>
        /// <returns>查询结果</returns>
        public SB_SDSNBA_CZ_ZCHZ_BTEntity QuerySB_SDSNBA_CZ_ZCHZ_BTByGUID(string queryGUID)
        {
            try
            {
                // Configuration is re-applied on every call rather than once, and it happens
                // before the data call below so that call runs after SetDALConfig has received it.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The GUID goes through unchecked; null, empty or unknown values are left to the
                // data layer, whose result is returned as is.
                return dal.QuerySB_SDSNBA_CZ_ZCHZ_BTByGUID(queryGUID);
            }
            catch (Exception exp)
            {
                // No handling happens here; the caught exception object is thrown on to the
                // caller.
                throw exp;
            }
        }

        /// <summary>
        /// 查询得到所有的SB_SDSNBA_CZ_ZCHZ_BTEntity实体类的数据
        /// </summary>
        /// <returns>查询结果</returns>
        public List<SB_SDSNBA_CZ_ZCHZ_BTEntity> QuerySB_SDSNBA_CZ_ZCHZ_BTAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_SDSNBA_CZ_ZCHZ_BTAll();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 根据条件进行查询得到一个SB_SDSNBA_CZ_ZCHZ_BTEntity实体类的数据
        /// </summary>
        /// <param name="entity">查询条件实体</param>
        /// <returns>查询结果</returns>
        public List<SB_SDSNBA_CZ_ZCHZ_BTEntity> ScreenSB_SDSNBA_CZ_ZCHZ_BT(SB_SDSNBA_CZ_ZCHZ_BTEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.ScreenSB_SDSNBA_CZ_ZCHZ_BT(entity);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

       

        /// <summary>
        /// 向数据库添加一条记录
        /// </summary>
        /// <param name="entity">需要添加的实体类</param>
        /// <returns>0：失败，1：成功</returns>
        public int InsertSB_SDSNBA_CZ_ZCHZ_BT(SB_SDSNBA_CZ_ZCHZ_BTEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The data layer's integer is returned without interpretation, so the caller must
                // check it; nothing here turns any return value into an exception.
                return dal.InsertSB_SDSNBA_CZ_ZCHZ_BT(entity);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }



        /// <summary>
        /// 向数据库修改一条记录
        /// </summary>
        /// <param name="entity">需要修改的实体类</param>
        /// <returns>0：失败，1：成功</returns>
        public int UpdateSB_SDSNBA_CZ_ZCHZ_BT(SB_SDSNBA_CZ_ZCHZ_BTEntity entity)
        {

            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateSB_SDSNBA_CZ_ZCHZ_BT(entity);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 向数据库删除一条记录
        /// </summary>
        /// <param name="deleteGUID">需要删除记录的GUID</param>
        /// <returns>0：失败，1：成功</returns>
        public int DeleteSB_SDSNBA_CZ_ZCHZ_BT(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Deletion is keyed only by the GUID string, and no existence check is made first.
                return dal.DeleteSB_SDSNBA_CZ_ZCHZ_BT(deleteGUID);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
    }
}
