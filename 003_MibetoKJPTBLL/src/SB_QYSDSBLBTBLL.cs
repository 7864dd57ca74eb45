/*
 * Forwards lookup by GUID, full listing, filtering, insert, update and delete for
 * SB_QYSDSBLBTEntity records to one SB_QYSDSBLBTDAL object. A BaseDalEntity passed to the
 * constructor is applied to the DAL before each call. SB_QYSDSBLMXBLL relies on this: its save and
 * delete report methods build this class on their own connection and transaction, so these writes
 * commit or roll back together with the rest of the report. Exceptions are rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace  Mibeto.KJPT.BLL
{
    /// <summary>
    /// 类名：SB_QYSDSBLBTBLL
    /// </summary>
    public class SB_QYSDSBLBTBLL : BaseBusiness
    {
		  /// <summary>
		  /// Null unless the parameterized constructor was used; when set, it carries the
		  /// connection and transaction that SB_QYSDSBLMXBLL opened for a report save or delete.
		  /// </summary>
		  private BaseDalEntity baseDALEntity = null;
        //构造函数
        /// <summary>
        /// 默认构造
        /// </summary>
       public SB_QYSDSBLBTBLL()
            : base()
        {
        }

        /// <summary>
        /// 带参构造方便调用Conn ,Transation对象
        /// </summary>
        public SB_QYSDSBLBTBLL(BaseDalEntity baseDALEntity)
            : this()
        {
            try
            {
                // A null argument leaves the object working like one made with the default
                // constructor.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
           
        }

		/// <summary>
		/// Created by its initializer before the constructor bodies run, and shared by all methods
		/// of this instance.
		/// </summary>
		DAL.SB_QYSDSBLBTDAL dal = new DAL.SB_QYSDSBLBTDAL();
		
		  /// <summary> 
        /// 根据GUID查询数据
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_QYSDSBLBTEntity QuerySB_QYSDSBLBTByGUID(string queryGUID)
        {
            try
            {
               
                // Sends the shared context to the DAL before each operation, so a lookup made
                // inside the report save sees rows written earlier in the same transaction.
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(this.baseDALEntity);

                }
                return dal.QuerySB_QYSDSBLBTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // The exception reaches the caller, which in the report methods triggers their
                // rollback.
                throw ex;
            }
        }
       /// <summary>
       /// 查询所有数据
       /// </summary>
       /// <returns></returns>
        public List<SB_QYSDSBLBTEntity> QuerySB_QYSDSBLBTAll()
        {
            try
            {
                
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(this.baseDALEntity);

                }
                return dal.QuerySB_QYSDSBLBTAll();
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
        public List<SB_QYSDSBLBTEntity> ScreenSB_QYSDSBLBT(SB_QYSDSBLBTEntity entity)
        {
            try
            {
               
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(this.baseDALEntity);

                }
                return dal.ScreenSB_QYSDSBLBT(entity);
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
        public int InsertSB_QYSDSBLBT(SB_QYSDSBLBTEntity entity)
        {
            try
            {
               
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(this.baseDALEntity);

                }
                return dal.InsertSB_QYSDSBLBT(entity);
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
        public int UpdateSB_QYSDSBLBT(SB_QYSDSBLBTEntity entity)
        {
            try
            {
                
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(this.baseDALEntity);

                }
                return dal.UpdateSB_QYSDSBLBT(entity);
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
        public int DeleteSB_QYSDSBLBT(string deleteGUID)
        {
            try
            {
               
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(this.baseDALEntity);

                }
                // Deletes one main-table row by its GUID; SB_QYSDSBLMXBLL passes the report key
                // (SBZBZJ) here.
                return dal.DeleteSB_QYSDSBLBT(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
