/*
 * Provides fetch by GUID, fetch all, filter, insert, update and delete for the US_GXRJBBMX table.
 * It also looks up the files that need updating for a given local version. All seven methods go
 * through one US_GXRJBBMXDAL field. When the object is built with a BaseDalEntity, each method
 * applies that shared connection and transaction to the DAL just before delegating, so the work
 * joins the caller's transaction; otherwise the DAL runs with its default configuration.
 * Exceptions are rethrown unchanged.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:US_GXRJBBMX的业务类.(对外接口)
    /// </summary>
    public class US_GXRJBBMXBLL : BaseBusiness
    {
        /// <summary>
        /// Null after the parameterless constructor and assigned only in the other constructor. Its
        /// presence is what switches every method onto the caller's connection.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        private US_GXRJBBMXDAL dal = new US_GXRJBBMXDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public US_GXRJBBMXBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public US_GXRJBBMXBLL(BaseDalEntity baseDALEntity)
        {
            // A null argument is treated the same as the parameterless constructor, because every
            // method tests for null before using it.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据GUID查询US_GXRJBBMX表的某条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        public US_GXRJBBMXEntity QueryUS_GXRJBBMXByGUID(string queryGUID)
        {
            try
            {
                // The configuration is reapplied on each call instead of once, so the DAL is bound
                // to the shared connection and transaction immediately before it is used.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.QueryUS_GXRJBBMXByGUID(queryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询US_GXRJBBMX表的全部记录
        /// </summary>
        public List<US_GXRJBBMXEntity> QueryUS_GXRJBBMXAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.QueryUS_GXRJBBMXAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询US_GXRJBBMX表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<US_GXRJBBMXEntity> ScreenUS_GXRJBBMX(US_GXRJBBMXEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.ScreenUS_GXRJBBMX(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入US_GXRJBBMX表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertUS_GXRJBBMX(US_GXRJBBMXEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The integer from insert, update and delete is returned exactly as the DAL
                // produces it.
                return dal.InsertUS_GXRJBBMX(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改US_GXRJBBMX表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateUS_GXRJBBMX(US_GXRJBBMXEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.UpdateUS_GXRJBBMX(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除US_GXRJBBMX表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteUS_GXRJBBMX(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.DeleteUS_GXRJBBMX(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据本地文件版本取得需要更新的文件信息
        /// </summary>
        /// <param name="localFileVersion"></param>
        public List<US_GXRJBBMXEntity> GetUpdateFilesInformation(string localFileVersion)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The local version string is forwarded without parsing or checking. The DAL
                // decides how it is compared with stored versions to select the files, and its
                // list is returned unchanged.
                return dal.GetUpdateFilesInformation(localFileVersion);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
