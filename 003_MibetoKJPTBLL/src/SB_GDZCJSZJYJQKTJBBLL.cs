/*
 * Forwards every data operation on SB_GDZCJSZJYJQKTJBEntity records to one data-access object that
 * each instance creates for itself. Arguments and results are not changed. An optional
 * configuration given at construction is kept in a field and pushed into that object at the start
 * of each operation, so callers need no separate setup step and every operation runs with the same
 * settings. When no configuration was given, the data-access object is used with whatever settings
 * it already has. Exceptions raised during an operation are caught and thrown again, so they still
 * reach the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 固定资产加速折旧情况统计表
    /// </summary>
    public class SB_GDZCJSZJYJQKTJBBLL : BaseBusiness
    {
        /// <summary>
        /// Holds the DAL configuration. It stays null when the parameterless constructor is used,
        /// and a null value makes every method skip SetDALConfig.
        /// </summary>
        BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// A new DAL object is created for each BLL instance and reused by all of its methods, so
        /// separate BLL instances never share one.
        /// </summary>
        SB_GDZCJSZJYJQKTJBDAL dal = new SB_GDZCJSZJYJQKTJBDAL();
        /// <summary>
        /// Leaves baseDALEntity null, so calls reach the DAL without SetDALConfig being applied
        /// first.
        /// </summary>
        public SB_GDZCJSZJYJQKTJBBLL() { }
        /// <summary>
        /// 带参构造函数
        /// </summary>
        /// <param name="baseDALEntity">设置进DAL的参数</param>
        public SB_GDZCJSZJYJQKTJBBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Only the reference is stored here. It is pushed into the DAL later, just before
                // each operation. Passing null behaves the same as the parameterless constructor.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                // The caught exception object is thrown again, so the caller sees the DAL's
                // failure. Nothing is logged or undone in this layer.
                throw ex;
            }
        }

        /// <summary>
        /// 通过GUID查询固定资产加速折旧情况统计表
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_GDZCJSZJYJQKTJBEntity QuerySB_GDZCJSZJYJQKTJBByGUID(string queryGUID)
        {
            try
            {
                // The configuration is reapplied on every call instead of once in the constructor,
                // so each operation runs with the stored settings.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's entity for queryGUID is returned as is. No null or format check is
                // made on the GUID here, so the DAL decides how those cases turn out.
                return dal.QuerySB_GDZCJSZJYJQKTJBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询所有固定资产加速折旧情况统计表
        /// </summary>
        /// <returns></returns>
        public List<SB_GDZCJSZJYJQKTJBEntity> QuerySB_GDZCJSZJYJQKTJBAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's list is returned unchanged, with no filtering or sorting in this
                // layer.
                return dal.QuerySB_GDZCJSZJYJQKTJBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选固定资产加速折旧情况统计表
        /// </summary>
        public List<SB_GDZCJSZJYJQKTJBEntity> ScreenSB_GDZCJSZJYJQKTJB(SB_GDZCJSZJYJQKTJBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // entity serves as the filter criteria and is passed through untouched. How its
                // fields select records is decided by the DAL.
                return dal.ScreenSB_GDZCJSZJYJQKTJB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入固定资产加速折旧情况统计表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_GDZCJSZJYJQKTJB(SB_GDZCJSZJYJQKTJBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Nothing is validated before the insert, and the DAL's integer result is returned
                // unchanged.
                return dal.InsertSB_GDZCJSZJYJQKTJB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 更新固定资产加速折旧情况统计表
        /// </summary>
        /// <param name="entity">固定资产加速折旧情况统计表类</param>
        /// <returns></returns>
        public int UpdateSB_GDZCJSZJYJQKTJB(SB_GDZCJSZJYJQKTJBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The whole entity goes to the DAL. How it identifies the record to update is
                // decided there.
                return dal.UpdateSB_GDZCJSZJYJQKTJB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过GUID删除固定资产加速折旧情况统计表
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns></returns>
        public int DeleteSB_GDZCJSZJYJQKTJB(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Deletes by GUID. The CZWDBH variant below follows the same steps with a
                // different key.
                return dal.DeleteSB_GDZCJSZJYJQKTJB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 通过CZWDBH删除固定资产加速折旧情况统计表
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns></returns>
        public int DeleteSB_GDZCJSZJYJQKTJBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Uses the same configure-then-delegate steps as the GUID delete, keyed on CZWDBH
                // instead. The DAL's integer result comes back unchanged.
                return dal.DeleteSB_GDZCJSZJYJQKTJBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
