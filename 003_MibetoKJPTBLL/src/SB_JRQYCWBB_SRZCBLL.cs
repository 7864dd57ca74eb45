/*
 * Forwards reads and writes for SB_JRQYCWBB_SRZC records from callers to a single
 * SB_JRQYCWBB_SRZCDAL instance created with this object. Each method first checks for a
 * BaseDalEntity stored by the second constructor and, when one is present, passes it to the DAL
 * via SetDALConfig. It then returns the DAL call's result without change. Records can be removed
 * by GUID or by CZWDBH. Every catch rethrows the caught exception, so DAL failures reach the
 * caller unchanged in type.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;


namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// SB_JRQYCWBB_SRZC 业务逻辑
    /// </summary>
    public class SB_JRQYCWBB_SRZCBLL : BaseBusiness
    {
        /// <summary>
        /// baseDALEntity
        /// </summary>
       private BaseDalEntity baseDALEntity = null;

       /// <summary>
       /// dal 操作
       /// </summary>
       private SB_JRQYCWBB_SRZCDAL dal = new SB_JRQYCWBB_SRZCDAL();



        /// <summary>
        /// 无参构造函数
        /// </summary>
        public SB_JRQYCWBB_SRZCBLL()
        {
        }

        /// <summary>
        /// 带参构造函数
        /// </summary>
        /// <param name="baseDALEntity"></param>
        public SB_JRQYCWBB_SRZCBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                 
                // Assigned as given, null included. With null, every method skips SetDALConfig,
                // the same as with the parameterless constructor.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        ///根据GUID查询实体
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>实体</returns>
        public SB_JRQYCWBB_SRZCEntity QuerySB_JRQYCWBB_SRZCByGUID(string queryGUID)
        {
            try
            {
                // Configuration is pushed on every call instead of once. When no BaseDalEntity is
                // stored, the DAL is used with the state it was created with.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Returns the DAL's entity directly. The outcome for an unknown or null GUID is
                // the DAL's choice.
                return dal.QuerySB_JRQYCWBB_SRZCByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                 
                // Rethrows the caught exception object, keeping the DAL's exception type for
                // callers.
                throw ex;
            }
        }

        /// <summary>
        /// 读取全部
        /// </summary>
        /// <returns>实体数组</returns>
        public List<SB_JRQYCWBB_SRZCEntity> QuerySB_JRQYCWBB_SRZCAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The DAL's list is handed back as built, with nothing removed or reordered here.
                return dal.QuerySB_JRQYCWBB_SRZCAll();
            }
            catch (Exception ex)
            {
                 
                throw ex;
            }
        }

        /// <summary>
        /// 根据实体类型对象查询符合条件的数据
        /// </summary>
        /// <param name="entity">entity</param>
        /// <returns>SB_JRQYCWBB_SRZCEntityList</returns>
        public List<SB_JRQYCWBB_SRZCEntity> ScreenSB_JRQYCWBB_SRZC(SB_JRQYCWBB_SRZCEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The entity's set fields serve as criteria. The DAL decides which of them filter
                // the rows.
                return dal.ScreenSB_JRQYCWBB_SRZC(entity);
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// 新增一条SB_JRQYCWBB_SRZCEntity信息到数据库
        /// </summary>
        /// <param name="entity">entity</param>
        /// <returns>int</returns>
        public int InsertSB_JRQYCWBB_SRZC(SB_JRQYCWBB_SRZCEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // No validation happens in this layer before the insert. The DAL's int return
                // value is passed through.
                return dal.InsertSB_JRQYCWBB_SRZC(entity);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 更新一条SB_JRQYCWBB_SRZCEntity信息到数据库
        /// </summary>
        /// <param name="entity">entity</param>
        /// <returns>int</returns>
        public int UpdateSB_JRQYCWBB_SRZC(SB_JRQYCWBB_SRZCEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The entity goes to the DAL's update unchanged, and its int result is returned as
                // is.
                return dal.UpdateSB_JRQYCWBB_SRZC(entity);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID,删除数据
        /// </summary>
        /// <param name="deleteGUID">deleteGUID</param>
        /// <returns>int</returns>
        public int DeleteSB_JRQYCWBB_SRZC(string deleteGUID)
        {
            try
            {
                
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Only the GUID identifies what to delete. No prior lookup is made.
                return dal.DeleteSB_JRQYCWBB_SRZC(deleteGUID);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH,删除数据
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>int</returns>
        public int DeleteSB_JRQYCWBB_SRZCByCZWDBH(string CZWDBH)
        {
            try
            {
                
                // The same configure-first order as the other methods, so a stored BaseDalEntity
                // applies here too.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // This delete is keyed by CZWDBH rather than GUID. The number of rows it touches
                // depends on how many the DAL matches, and its int comes back unchanged.
                return dal.DeleteSB_JRQYCWBB_SRZCByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {

                // Exceptions from the CZWDBH delete are rethrown with their type intact.
                throw ex;
            }
        }
    }
}
