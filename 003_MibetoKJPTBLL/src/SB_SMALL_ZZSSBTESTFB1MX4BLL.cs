/*
 * Passes query, insert, update and delete calls for table SB_SMALL_ZZSSBTESTFB1MX4 to a single
 * SB_SMALL_ZZSSBTESTFB1MX4DAL object and adds no logic of its own. The constructor can store a
 * BaseDalEntity. When it is non-null, each public method hands it to the DAL's SetDALConfig before
 * making its own DAL call, so configuration always comes before data access. Results and
 * exceptions from the DAL reach the caller unchanged.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 对表“SB_SMALL_ZZSSBTESTFB1MX4”的业务逻辑类（可扩充系统自动生成业务逻辑类的功能）
    /// </summary>
    public class SB_SMALL_ZZSSBTESTFB1MX4BLL : BaseBusiness
    {
        /// <summary>
        /// Only the one-argument constructor sets this. After the parameterless constructor it
        /// stays null, and then no method calls SetDALConfig.
        /// </summary>
        private BaseDalEntity baseDALEntity = null; // 业务数据库实体
        /// <summary>
        /// Created along with the instance, so every call on one instance uses this same DAL object
        /// and whatever configuration it has been given.
        /// </summary>
        private SB_SMALL_ZZSSBTESTFB1MX4DAL dal = new SB_SMALL_ZZSSBTESTFB1MX4DAL(); //数据处理对象实体
        // 业务类构造函数
        public SB_SMALL_ZZSSBTESTFB1MX4BLL()
        { }
        // 传参构造函数
        public SB_SMALL_ZZSSBTESTFB1MX4BLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Stored without any check; passing null gives the same behavior as the
                // parameterless constructor.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                // This catch only rethrows and adds no handling, and the same is true of every
                // catch below.
                throw ex;
            }
        }

        /// <summary>
        /// 根据SB_SMALL_ZZSSBTESTFB1MX4GUID从数据库表SB_SMALL_ZZSSBTESTFB1MX4中查询单条记录
        /// </summary>
        public SB_SMALL_ZZSSBTESTFB1MX4Entity QuerySB_SMALL_ZZSSBTESTFB1MX4ByGUID(string queryGUID)
        {
            try
            {
                // The null check lets an instance built without a BaseDalEntity skip SetDALConfig
                // and use the DAL as it was constructed.
                if (this.baseDALEntity != null)
                {
                    // Called on every method call rather than once in the constructor, so the
                    // configuration is reapplied just before each DAL call.
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's result for queryGUID is returned as is; this method does not check for
                // a missing record.
                return this.dal.QuerySB_SMALL_ZZSSBTESTFB1MX4ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询数据库表SB_SMALL_ZZSSBTESTFB1MX4中的所有记录
        /// </summary>
        public List<SB_SMALL_ZZSSBTESTFB1MX4Entity> QuerySB_SMALL_ZZSSBTESTFB1MX4All()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // The list comes straight from the DAL, with no filtering or paging in this layer.
                return this.dal.QuerySB_SMALL_ZZSSBTESTFB1MX4All();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据查询条件，从数据库表SB_SMALL_ZZSSBTESTFB1MX4中查询符合条件的记录
        /// </summary>
        public List<SB_SMALL_ZZSSBTESTFB1MX4Entity> ScreenSB_SMALL_ZZSSBTESTFB1MX4(SB_SMALL_ZZSSBTESTFB1MX4Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    // The entity is passed through as the filter; this layer reads none of its
                    // fields, so which fields count is decided by the DAL.
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                /// 注意生成时不能随意修改
                return this.dal.ScreenSB_SMALL_ZZSSBTESTFB1MX4(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 向数据库表SB_SMALL_ZZSSBTESTFB1MX4中添加记录
        /// </summary>
        public int InsertSB_SMALL_ZZSSBTESTFB1MX4(SB_SMALL_ZZSSBTESTFB1MX4Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // No field is filled in or validated here before the insert, and the int result
                // from the DAL is returned unchanged.
                return this.dal.InsertSB_SMALL_ZZSSBTESTFB1MX4(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改数据库表SB_SMALL_ZZSSBTESTFB1MX4中的记录
        /// </summary>
        public int UpdateSB_SMALL_ZZSSBTESTFB1MX4(SB_SMALL_ZZSSBTESTFB1MX4Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                /// 注意生成时不能随意修改
                return this.dal.UpdateSB_SMALL_ZZSSBTESTFB1MX4(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据SB_SMALL_ZZSSBTESTFB1MX4GUID删除数据库表SB_SMALL_ZZSSBTESTFB1MX4中的单条记录
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBTESTFB1MX4(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // deleteGUID goes to the GUID-based delete; no existence check is made beforehand.
                return this.dal.DeleteSB_SMALL_ZZSSBTESTFB1MX4(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除数据库表SB_SMALL_ZZSSBTESTFB1MX4中的单条记录
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBTESTFB1MX4ByCZWDBH(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // Although it is named deleteGUID, this string is the value the ByCZWDBH delete
                // receives.
                return this.dal.DeleteSB_SMALL_ZZSSBTESTFB1MX4ByCZWDBH(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
