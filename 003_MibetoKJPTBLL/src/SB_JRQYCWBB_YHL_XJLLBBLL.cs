/*
 * Forwards CRUD calls for SB_JRQYCWBB_YHL_XJLLBEntity records to a private
 * SB_JRQYCWBB_YHL_XJLLBDAL constructed together with this object. When a BaseDalEntity was passed
 * to the constructor, each public method first calls SetDALConfig with it and then performs its
 * single DAL call. This layer neither checks nor reshapes data: parameters go to the DAL directly,
 * and its return value or exception comes back directly. Since dal is assigned only at
 * construction, every call on an instance reaches the same DAL object.
 */
using System;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;
using System.Collections.Generic;

namespace Mibeto.KJPT.BLL
{
	/// <summary>
	/// 银行现金流量表
	/// </summary>
	public class SB_JRQYCWBB_YHL_XJLLBBLL : BaseBusiness
	{ 
		//定义成员变量，用户存放Entity类
		private BaseDalEntity baseDALEntity = null;

		//定义访问DAO的变量，调用DAO中的方法
		private SB_JRQYCWBB_YHL_XJLLBDAL dal = new SB_JRQYCWBB_YHL_XJLLBDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
		public SB_JRQYCWBB_YHL_XJLLBBLL()
		{

		}

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">数据库信息实体</param>
		public SB_JRQYCWBB_YHL_XJLLBBLL(BaseDalEntity baseDALEntity)
		{
            try
            {
                // Stores the reference and nothing else; the DAL receives it only when a data
                // method is called. A null argument equals the default construction.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception unchanged, with no logging.
                throw ex;
            }
		}



        /// <summary>
        /// 通过编号获取数据（GUID）
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>GUID对应的实体</returns>
        public SB_JRQYCWBB_YHL_XJLLBEntity QuerySB_JRQYCWBB_YHL_XJLLBByGUID(string queryGUID)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    // Sends the configuration on every call rather than once. A null field skips
                    // this step, and the dal is used as originally constructed.
                    dal.SetDALConfig(baseDALEntity);
                }

                // Returns the DAL's record for queryGUID directly. Empty input and a failed match
                // are not handled at this layer.
                return dal.QuerySB_JRQYCWBB_YHL_XJLLBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获得所有数据
        /// </summary>
        /// <returns>所有数据列表</returns>
        public List<SB_JRQYCWBB_YHL_XJLLBEntity> QuerySB_JRQYCWBB_YHL_XJLLBAll()
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Passes the DAL's list back whole, without filtering or sorting.
                return dal.QuerySB_JRQYCWBB_YHL_XJLLBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询数据（多条件）
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns>查询到的数据列表</returns>
        public List<SB_JRQYCWBB_YHL_XJLLBEntity> ScreenSB_JRQYCWBB_YHL_XJLLB (SB_JRQYCWBB_YHL_XJLLBEntity entity)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The entity carries the search conditions. How its fields are matched is defined
                // only inside the DAL.
                return dal.ScreenSB_JRQYCWBB_YHL_XJLLB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>变更结果</returns>
        public int InsertSB_JRQYCWBB_YHL_XJLLB(SB_JRQYCWBB_YHL_XJLLBEntity entity)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Returns the DAL's int unchanged; what it counts is defined by the DAL.
                return dal.InsertSB_JRQYCWBB_YHL_XJLLB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>变更结果</returns>
        public int UpdateSB_JRQYCWBB_YHL_XJLLB(SB_JRQYCWBB_YHL_XJLLBEntity entity)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Follows the insert pattern, forwarding the entity and returning the int as is.
                return dal.UpdateSB_JRQYCWBB_YHL_XJLLB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除（1条）
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>变更结果</returns>
        public int DeleteSB_JRQYCWBB_YHL_XJLLB(string deleteGUID)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Deletes by GUID; the DAL's int result is passed back.
                return dal.DeleteSB_JRQYCWBB_YHL_XJLLB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 通过CZWDBH删除
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>变更结果</returns>
        public int DeleteSB_JRQYCWBB_YHL_XJLLBByCZWDBH(string CZWDBH)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Uses CZWDBH as the delete key, sent to the DAL without checks. The number of
                // rows removed is the DAL's concern.
                return dal.DeleteSB_JRQYCWBB_YHL_XJLLBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	}
}
