/*
 * Business-layer access to SB_SBGNGL records, with screen, insert, update and delete requests all
 * delegated to one SB_SBGNGLDAL object. A BaseDalEntity given to the constructor is applied to
 * that DAL with SetDALConfig before every delegated call, so operations through one instance share
 * it. Exceptions from the DAL are caught and thrown again without change.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_SBGNGL (申报功能与报表模板关联)的业务类.(对外接口)
    /// </summary>
    public class SB_SBGNGLBLL : BaseBusiness
    {
        /// <summary>
        /// Remains null with the parameterless constructor, and the DAL is then used without
        /// SetDALConfig being called.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        private SB_SBGNGLDAL dal = new SB_SBGNGLDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_SBGNGLBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_SBGNGLBLL(BaseDalEntity baseDALEntity)
        {
            // Only stores the shared entity. Each method later hands it to the DAL before doing
            // its work.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据条件查询SB_SBGNGL表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_SBGNGLEntity> ScreenSB_SBGNGL(SB_SBGNGLEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.ScreenSB_SBGNGL(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_SBGNGL表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_SBGNGL(SB_SBGNGLEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity is inserted exactly as passed in, and the int comes straight from the
                // DAL's insert.
                return dal.InsertSB_SBGNGL(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_SBGNGL表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_SBGNGL(SB_SBGNGLEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.UpdateSB_SBGNGL(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_SBGNGL表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_SBGNGL(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.DeleteSB_SBGNGL(deleteGUID);
            }
            catch (Exception e)
            {
                // Rethrows the original exception object, so the caller sees the DAL's exception
                // type.
                throw e;
            }
        }
    }
}
