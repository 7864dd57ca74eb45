/*
 * Passes SB_2016SDSNBA105081Entity records between callers and SB_2016SDSNBA105081DAL without
 * adding rules of its own. It can look a record up by GUID, list all records, filter by a sample
 * entity, insert, update, and delete by GUID or by CZWDBH. Each public method takes the same path:
 * if a BaseDalEntity was given to the constructor, it is pushed into the DAL with SetDALConfig,
 * then the matching DAL method runs and its result is returned as is. The only state is the stored
 * BaseDalEntity and the DAL instance, both held per object, so a caller fixes the data access
 * settings when constructing the object.
 */
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;
using System;
using System.Collections.Generic;
namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 申报_2016年度所得税年报A105081业务类
    /// </summary>
    public class SB_2016SDSNBA105081BLL : BaseBusiness
    {
        /// <summary>
        /// Settings handed to the DAL before each call. It stays null after the parameterless
        /// constructor, and then no method of this class calls SetDALConfig.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;

        /// <summary>
        /// Created together with this object and used by every method below, so settings applied by
        /// one call are still on this instance for the next.
        /// </summary>
        SB_2016SDSNBA105081DAL dal = new SB_2016SDSNBA105081DAL();

        /// <summary>
        /// 构造方法
        /// </summary>
        public SB_2016SDSNBA105081BLL()
        { }

        /// <param name="baseDALEntity">数据访问参数</param>
        public SB_2016SDSNBA105081BLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Only the reference is kept here; nothing reaches the DAL until a query or write
                // method runs.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                // The caught exception goes back to the caller unchanged, with nothing logged or
                // wrapped.
                throw ex;
            }
        }

        /// <summary>
        /// 根据申报_2016年度所得税年报A105081GUID查询申报_2016年度所得税年报A105081
        /// </summary>
        /// <param name="queryGUID">申报_2016年度所得税年报A105081GUID</param>
        /// <returns>申报_2016年度所得税年报A105081实体(Mibeto.KJPT.Entity.SB_2016SDSNBA105081Entity)</returns>
        public SB_2016SDSNBA105081Entity QuerySB_2016SDSNBA105081ByGUID(string queryGUID)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    // The settings are applied before each DAL call rather than once, so the call
                    // on the next line runs with them; when the field is null this step is
                    // skipped.
                    dal.SetDALConfig(baseDALEntity);
                }

                // The result is whatever the DAL finds for this GUID; what a missing or null GUID
                // yields is left to the DAL.
                return dal.QuerySB_2016SDSNBA105081ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有申报_2016年度所得税年报A105081
        /// </summary>        
        /// <returns>申报_2016年度所得税年报A105081实体List</returns>
        public List<SB_2016SDSNBA105081Entity> QuerySB_2016SDSNBA105081All()
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The list comes straight from the DAL with no filtering or ordering added here.
                return dal.QuerySB_2016SDSNBA105081All();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 申报_2016年度所得税年报A105081筛选
        /// </summary>
        /// <param name="entity">申报_2016年度所得税年报A105081</param>                       
        /// <returns>申报_2016年度所得税年报A105081实体List</returns>
        public List<SB_2016SDSNBA105081Entity> ScreenSB_2016SDSNBA105081(SB_2016SDSNBA105081Entity entity)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The entity serves as the filter; which of its fields take part is decided inside
                // ScreenSB_2016SDSNBA105081 of the DAL.
                return dal.ScreenSB_2016SDSNBA105081(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入申报_2016年度所得税年报A105081
        /// </summary>
        /// <param name="entity">申报_2016年度所得税年报A105081Entity</param>                        
        public int InsertSB_2016SDSNBA105081(SB_2016SDSNBA105081Entity entity)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The entity is not checked here; the int result is the DAL's own return value.
                return dal.InsertSB_2016SDSNBA105081(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新申报_2016年度所得税年报A105081
        /// </summary>
        /// <param name="entity">申报_2016年度所得税年报A105081Entity</param>                         
        public int UpdateSB_2016SDSNBA105081(SB_2016SDSNBA105081Entity entity)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The update is matched and applied entirely by the DAL; this method only relays
                // its int result.
                return dal.UpdateSB_2016SDSNBA105081(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据申报_2016年度所得税年报A105081GUID删除申报_2016年度所得税年报A105081
        /// </summary>
        /// <param name="deleteGUID">申报_2016年度所得税年报A105081GUID</param>                                   
        public int DeleteSB_2016SDSNBA105081(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Removes by the record GUID; the method below removes by CZWDBH instead.
                return dal.DeleteSB_2016SDSNBA105081(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据操作唯一编号删除申报_2016年度所得税年报A105081
        /// </summary>
        /// <param name="CZWDBH">操作唯一编号</param>                                   
        public int DeleteSB_2016SDSNBA105081ByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Deletes by CZWDBH rather than GUID; how many records one CZWDBH value matches is
                // up to the DAL.
                return dal.DeleteSB_2016SDSNBA105081ByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
