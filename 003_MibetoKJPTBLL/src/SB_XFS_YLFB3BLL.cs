/*
 * A thin business wrapper around SB_XFS_YLFB3DAL for table SB_XFS_YLFB3. Each method applies the
 * stored BaseDalEntity to the DAL, if one was given, and passes the DAL's result back unchanged.
 * SB_XFS_YLZBBLL builds it with a BaseDalEntity carrying its connection and transaction. The
 * report save dispatches each YLFB3 row here by its BES state, and the report delete removes rows
 * through DeleteSB_XFS_YLFB3ByCZWDBH. Those operations share the report's single transaction.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_XFS_YLFB3 (用力项目(委托加工卷烟)消费税纳税申报表附表)的业务类.(对外接口)
    /// </summary>
    public class SB_XFS_YLFB3BLL : BaseBusiness
    {
        /// <summary>
        /// Null after the parameterless constructor. When the report code builds this object, it
        /// carries the shared connection and transaction.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// A single DAL instance for the object's lifetime. SetDALConfig changes it in place.
        /// </summary>
        private SB_XFS_YLFB3DAL dal = new SB_XFS_YLFB3DAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_XFS_YLFB3BLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity"></param>
        public SB_XFS_YLFB3BLL(BaseDalEntity baseDALEntity)
        {
            // The stored reference is read by every data method; nothing else happens at
            // construction.
            try
            {
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据GUID查询用力项目(委托加工卷烟)消费税纳税申报表附表（SB_XFS_YLFB3）表的某条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns>SB_XFS_YLFB3Entity</returns>
        public SB_XFS_YLFB3Entity QuerySB_XFS_YLFB3ByGUID(string queryGUID)
        {
            try
            {
                // Applied again before every delegated call, so each statement uses the connection
                // and transaction held in the entity.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's result is returned as it is, with no null handling in this layer.
                return dal.QuerySB_XFS_YLFB3ByGUID(queryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询用力项目(委托加工卷烟)消费税纳税申报表附表（SB_XFS_YLFB3）表的全部记录
        /// </summary>
        /// <returns>SB_XFS_YLFB3Entity的List<T></returns>
        public List<SB_XFS_YLFB3Entity> QuerySB_XFS_YLFB3All()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Returns the DAL's full list with no further processing.
                return dal.QuerySB_XFS_YLFB3All();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询用力项目(委托加工卷烟)消费税纳税申报表附表（SB_XFS_YLFB3）表的记录
        /// </summary>
        /// <param name="entity"></param>
        /// <returns>SB_XFS_YLFB3Entity的List<T></returns>
        public List<SB_XFS_YLFB3Entity> ScreenSB_XFS_YLFB3(SB_XFS_YLFB3Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The search conditions are built by the DAL from the given entity.
                return dal.ScreenSB_XFS_YLFB3(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入用力项目(委托加工卷烟)消费税纳税申报表附表（SB_XFS_YLFB3）表记录
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_XFS_YLFB3(SB_XFS_YLFB3Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Reached from the report save for rows marked Insert.
                return dal.InsertSB_XFS_YLFB3(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改用力项目(委托加工卷烟)消费税纳税申报表附表（SB_XFS_YLFB3）表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateSB_XFS_YLFB3(SB_XFS_YLFB3Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Reached from the report save for rows marked Update.
                return dal.UpdateSB_XFS_YLFB3(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除用力项目(委托加工卷烟)消费税纳税申报表附表（SB_XFS_YLFB3）表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteSB_XFS_YLFB3(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Reached from the report save with the ZJ of rows marked Delete.
                return dal.DeleteSB_XFS_YLFB3(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Used by the report delete, which passes the F_SQZB_ZJ of the SB_XFS_BT record as CZWDBH.
        /// </summary>
        public int DeleteSB_XFS_YLFB3ByCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.DeleteSB_XFS_YLFB3ByCZWDBH(CZWDBH);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
