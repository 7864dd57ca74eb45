/*
 * Passes requests straight through to one US_SKJBBMX2DAL instance for US_SKJBBMX2Entity records:
 * lookup by GUID, full list, filtered list, insert, update, delete, and a list fetched by a
 * nullable long BBH. A BaseDalEntity supplied through the second constructor is applied to the DAL
 * with SetDALConfig at the top of every method, before the DAL call it guards. No method adds
 * checks or changes the data going in or coming out. The DAL's handling of input and its return
 * values therefore apply directly to callers.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class US_SKJBBMX2BLL : BaseBusiness
    {
        /// <summary>
        /// Checked for null in each method, and when it is null the DAL is used without calling
        /// SetDALConfig.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Built together with the business object, so every instance talks to its own DAL.
        /// </summary>
        US_SKJBBMX2DAL dal = new US_SKJBBMX2DAL();
        public US_SKJBBMX2BLL()
        {
        }
        /// <summary>
        /// A null argument leaves the object in the same state as the parameterless constructor.
        /// </summary>
        public US_SKJBBMX2BLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 根据GUID查找记录
        /// </summary>
        public US_SKJBBMX2Entity QueryUS_SKJBBMX2ByGUID(String queryGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QueryUS_SKJBBMX2ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有记录
        /// </summary>
        public List<US_SKJBBMX2Entity> QueryUS_SKJBBMX2All()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QueryUS_SKJBBMX2All();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按条件筛选记录
        /// </summary>
        public List<US_SKJBBMX2Entity> ScreenUS_SKJBBMX2(US_SKJBBMX2Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The entity serves as the filter criteria and is handed to the DAL as the same
                // reference, unchecked.
                return dal.ScreenUS_SKJBBMX2(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 往表插入一行记录
        /// </summary>
        public int InsertUS_SKJBBMX2(US_SKJBBMX2Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.InsertUS_SKJBBMX2(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// 更新表中的一条记录
        /// </summary>
        public int UpdateUS_SKJBBMX2(US_SKJBBMX2Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateUS_SKJBBMX2(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除表中一行记录
        /// </summary>
        public int DeleteUS_SKJBBMX2(String deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteUS_SKJBBMX2(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// BBH, including null, goes to the DAL unchanged, and the returned list is given back
        /// without further processing.
        /// </summary>
        public List<US_SKJBBMX2Entity> GetUpdateDataBaseCommand( long ? BBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.GetUpdateDataBaseCommand(BBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
