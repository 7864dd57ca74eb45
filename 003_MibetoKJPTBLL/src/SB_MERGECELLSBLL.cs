/*
 * Business-layer access to the SB_MERGECELLS table, which forwards screen, insert, update and
 * delete requests to a single SB_MERGECELLSDAL owned by the instance. The shared BaseDalEntity,
 * when given to the constructor, is handed to that DAL through SetDALConfig before each forwarded
 * call. The business layer adds no validation, so entity and GUID values reach the DAL exactly as
 * passed, and its results and exceptions come back unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_MERGECELLS (报表合并单元格)的业务类.(对外接口)
    /// </summary>
    public class SB_MERGECELLSBLL : BaseBusiness
    {
        /// <summary>
        /// With the parameterless constructor this stays null, and the methods skip SetDALConfig
        /// and leave the DAL's existing configuration alone.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Created with the business object and used by every method, so all calls on one instance
        /// go through this same DAL.
        /// </summary>
        private SB_MERGECELLSDAL dal = new SB_MERGECELLSDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_MERGECELLSBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_MERGECELLSBLL(BaseDalEntity baseDALEntity)
        {
            // Keeps only the reference. The entity takes effect on the DAL the first time a method
            // runs, not here.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据条件查询SB_MERGECELLS表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_MERGECELLSEntity> ScreenSB_MERGECELLS(SB_MERGECELLSEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.ScreenSB_MERGECELLS(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_MERGECELLS表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_MERGECELLS(SB_MERGECELLSEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.InsertSB_MERGECELLS(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_MERGECELLS表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_MERGECELLS(SB_MERGECELLSEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.UpdateSB_MERGECELLS(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_MERGECELLS表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_MERGECELLS(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The GUID is forwarded without a null or format check, and the returned int is
                // the DAL's own result.
                return dal.DeleteSB_MERGECELLS(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
