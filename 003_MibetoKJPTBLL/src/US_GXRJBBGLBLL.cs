/*
 * Provides fetch by GUID, fetch all, filter, insert, update and delete for the US_GXRJBBGL table
 * through one US_GXRJBBGLDAL field. The object can be built standalone, or with a BaseDalEntity
 * that carries a caller's connection and transaction. In the second case every method applies that
 * configuration to the DAL just before its call, so this object can take part in a transaction
 * that the caller opens, commits and closes. Exceptions are rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:US_GXRJBBGL的业务类.(对外接口)
    /// </summary>
    public class US_GXRJBBGLBLL : BaseBusiness
    {
        /// <summary>
        /// Null after the parameterless constructor, in which case the DAL keeps its default
        /// configuration. It is assigned only in the constructor.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        private US_GXRJBBGLDAL dal = new US_GXRJBBGLDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public US_GXRJBBGLBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public US_GXRJBBGLBLL(BaseDalEntity baseDALEntity)
        {
            // Passing null here behaves the same as the parameterless constructor, because each
            // method checks for null before configuring the DAL.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据GUID查询US_GXRJBBGL表的某条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        public US_GXRJBBGLEntity QueryUS_GXRJBBGLByGUID(string queryGUID)
        {
            try
            {
                // The configuration is applied on every call, so the DAL is bound to the shared
                // connection and transaction right before each use.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.QueryUS_GXRJBBGLByGUID(queryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询US_GXRJBBGL表的全部记录
        /// </summary>
        public List<US_GXRJBBGLEntity> QueryUS_GXRJBBGLAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.QueryUS_GXRJBBGLAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询US_GXRJBBGL表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<US_GXRJBBGLEntity> ScreenUS_GXRJBBGL(US_GXRJBBGLEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.ScreenUS_GXRJBBGL(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入US_GXRJBBGL表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertUS_GXRJBBGL(US_GXRJBBGLEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Insert, update and delete pass the DAL's integer back without checking it.
                return dal.InsertUS_GXRJBBGL(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改US_GXRJBBGL表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateUS_GXRJBBGL(US_GXRJBBGLEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.UpdateUS_GXRJBBGL(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除US_GXRJBBGL表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteUS_GXRJBBGL(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.DeleteUS_GXRJBBGL(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
