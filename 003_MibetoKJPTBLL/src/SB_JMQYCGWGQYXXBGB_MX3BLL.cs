/*
 * Passes read, filter, insert, update and delete requests for SB_JMQYCGWGQYXXBGB_MX3Entity records
 * to one SB_JMQYCGWGQYXXBGB_MX3DAL object without altering their arguments or results. When the
 * constructor receives a BaseDalEntity, each method hands it to the DAL first through
 * SetDALConfig. A caller can use this to put these operations inside its own connection and
 * transaction, in the way the report methods of SB_QYSDSBLMXBLL do for other BLL classes. The
 * default constructor leaves the context null, and the DAL is then called with no configuration
 * from this class. Exceptions pass straight back to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace  Mibeto.KJPT.BLL
{
    /// <summary>
    /// 类名：SB_JMQYCGWGQYXXBGB_MX3BLL
    /// </summary>
    public class SB_JMQYCGWGQYXXBGB_MX3BLL : BaseBusiness
    {
		  /// <summary>
		  /// Holds the caller's connection and transaction context, or null when none was supplied;
		  /// it is set only by the parameterized constructor.
		  /// </summary>
		  private BaseDalEntity baseDALEntity = null;
        //构造函数
        /// <summary>
        /// 默认构造
        /// </summary>
       public SB_JMQYCGWGQYXXBGB_MX3BLL()
            : base()
        {
        }

        /// <summary>
        /// 带参构造方便调用Conn ,Transation对象
        /// </summary>
        public SB_JMQYCGWGQYXXBGB_MX3BLL(BaseDalEntity baseDALEntity)
            : this()
        {
            try
            {
                // Storing null here is allowed; the object then works like one made with the
                // default constructor.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
           
        }

		/// <summary>
		/// Built by its initializer before any constructor body runs, and shared by every method of
		/// this instance.
		/// </summary>
		DAL.SB_JMQYCGWGQYXXBGB_MX3DAL dal = new DAL.SB_JMQYCGWGQYXXBGB_MX3DAL();
		
		  /// <summary> 
        /// 根据GUID查询数据
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_JMQYCGWGQYXXBGB_MX3Entity QuerySB_JMQYCGWGQYXXBGB_MX3ByGUID(string queryGUID)
        {
            try
            {
               
                // The context is passed again before each DAL call; it is the same object every
                // time, because nothing reassigns the field after construction.
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(this.baseDALEntity);

                }
                return dal.QuerySB_JMQYCGWGQYXXBGB_MX3ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // The exception is rethrown to the caller unchanged in type; there is no fallback
                // result.
                throw ex;
            }
        }
       /// <summary>
       /// 查询所有数据
       /// </summary>
       /// <returns></returns>
        public List<SB_JMQYCGWGQYXXBGB_MX3Entity> QuerySB_JMQYCGWGQYXXBGB_MX3All()
        {
            try
            {
                
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(this.baseDALEntity);

                }
                return dal.QuerySB_JMQYCGWGQYXXBGB_MX3All();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary> 
        /// 查询数据条件查询
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JMQYCGWGQYXXBGB_MX3Entity> ScreenSB_JMQYCGWGQYXXBGB_MX3(SB_JMQYCGWGQYXXBGB_MX3Entity entity)
        {
            try
            {
               
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(this.baseDALEntity);

                }
                return dal.ScreenSB_JMQYCGWGQYXXBGB_MX3(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_JMQYCGWGQYXXBGB_MX3(SB_JMQYCGWGQYXXBGB_MX3Entity entity)
        {
            try
            {
               
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(this.baseDALEntity);

                }
                return dal.InsertSB_JMQYCGWGQYXXBGB_MX3(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateSB_JMQYCGWGQYXXBGB_MX3(SB_JMQYCGWGQYXXBGB_MX3Entity entity)
        {
            try
            {
                
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(this.baseDALEntity);

                }
                return dal.UpdateSB_JMQYCGWGQYXXBGB_MX3(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除数据
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteSB_JMQYCGWGQYXXBGB_MX3(string deleteGUID)
        {
            try
            {
               
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(this.baseDALEntity);

                }
                return dal.DeleteSB_JMQYCGWGQYXXBGB_MX3(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据制单表编号删除数据
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteSB_JMQYCGWGQYXXBGB_MX3ByCZWDBH(string CZWDBH)
        {
            try
            {
               
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(this.baseDALEntity);

                }
                // Removes data by the CZWDBH value rather than by GUID; the returned int comes
                // directly from the DAL.
                return this.dal.DeleteSB_JMQYCGWGQYXXBGB_MX3ByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
