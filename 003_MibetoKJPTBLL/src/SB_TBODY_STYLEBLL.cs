/*
 * Forwards screen, insert, update and delete requests for the SB_TBODY_STYLE table to an
 * SB_TBODY_STYLEDAL owned by the business object. Each method first hands a constructor-supplied
 * BaseDalEntity to the DAL through SetDALConfig, when one exists. It then returns the DAL's result
 * without change. Reads go only through ScreenSB_TBODY_STYLE, since the class has no query by GUID
 * or query of all rows.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_TBODY_STYLE (报表表体样式)的业务类.(对外接口)
    /// </summary>
    public class SB_TBODY_STYLEBLL : BaseBusiness
    {
        /// <summary>
        /// Remains null for the parameterless constructor, in which case SetDALConfig is never
        /// called.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// One DAL per business object, reused across calls.
        /// </summary>
        private SB_TBODY_STYLEDAL dal = new SB_TBODY_STYLEDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_TBODY_STYLEBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_TBODY_STYLEBLL(BaseDalEntity baseDALEntity)
        {
            // Stored only; each method applies it just before calling the DAL.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据条件查询SB_TBODY_STYLE表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_TBODY_STYLEEntity> ScreenSB_TBODY_STYLE(SB_TBODY_STYLEEntity entity)
        {
            try
            {
                // Because the check runs on every call, the DAL is configured whichever method the
                // caller uses first.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The filter entity is passed straight through, and the DAL's list is returned
                // untouched.
                return dal.ScreenSB_TBODY_STYLE(entity);
            }
            catch (Exception e)
            {
                // The same exception object is thrown again, so callers see the DAL failure
                // directly.
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_TBODY_STYLE表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_TBODY_STYLE(SB_TBODY_STYLEEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.InsertSB_TBODY_STYLE(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_TBODY_STYLE表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_TBODY_STYLE(SB_TBODY_STYLEEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.UpdateSB_TBODY_STYLE(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_TBODY_STYLE表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_TBODY_STYLE(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.DeleteSB_TBODY_STYLE(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
