/*
 * Passes each data request for SB_JRQYCWBB_YBQY_XJLLBEntity records straight to a private
 * SB_JRQYCWBB_YBQY_XJLLBDAL built when this object is built. If a BaseDalEntity was supplied at
 * construction, every public method first hands it to the DAL with SetDALConfig and only then
 * makes the query, insert, update or delete call. This layer adds no checks or conversions, and
 * DAL results and exceptions reach the caller unchanged. The two private fields are the only
 * state, so every call on one instance goes to the same DAL object.
 */
using System;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;
using System.Collections.Generic;

namespace Mibeto.KJPT.BLL
{
	/// <summary>
	/// 一般企业现金流量表
	/// </summary>
	public class SB_JRQYCWBB_YBQY_XJLLBBLL : BaseBusiness
	{ 
		//定义成员变量，用户存放Entity类
		private BaseDalEntity baseDALEntity = null;

		//定义访问DAO的变量，调用DAO中的方法
		private SB_JRQYCWBB_YBQY_XJLLBDAL dal = new SB_JRQYCWBB_YBQY_XJLLBDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
		public SB_JRQYCWBB_YBQY_XJLLBBLL()
		{

		}

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">数据库信息实体</param>
		public SB_JRQYCWBB_YBQY_XJLLBBLL(BaseDalEntity baseDALEntity)
		{
            try
            {
                // Storing the reference is all that happens here. The configuration reaches the
                // DAL lazily, at the first data call. A null argument leaves the object equivalent
                // to one made with the parameterless constructor.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception as is, with no logging or translation.
                throw ex;
            }
		}



        /// <summary>
        /// 通过编号获取数据（GUID）
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>GUID对应的实体</returns>
        public SB_JRQYCWBB_YBQY_XJLLBEntity QuerySB_JRQYCWBB_YBQY_XJLLBByGUID(string queryGUID)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    // Configuration is reapplied on each call, not cached as already set. With a
                    // null field the dal keeps whatever setup it was constructed with.
                    dal.SetDALConfig(baseDALEntity);
                }

                // Whatever the DAL returns for this GUID, including a no-match result, is returned
                // without inspection.
                return dal.QuerySB_JRQYCWBB_YBQY_XJLLBByGUID(queryGUID);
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
        public List<SB_JRQYCWBB_YBQY_XJLLBEntity> QuerySB_JRQYCWBB_YBQY_XJLLBAll()
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The full list from the DAL is returned directly, without filtering or sorting.
                return dal.QuerySB_JRQYCWBB_YBQY_XJLLBAll();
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
        public List<SB_JRQYCWBB_YBQY_XJLLBEntity> ScreenSB_JRQYCWBB_YBQY_XJLLB (SB_JRQYCWBB_YBQY_XJLLBEntity entity)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The entity's field values are the criteria; the DAL alone decides how they form
                // conditions.
                return dal.ScreenSB_JRQYCWBB_YBQY_XJLLB(entity);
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
        public int InsertSB_JRQYCWBB_YBQY_XJLLB(SB_JRQYCWBB_YBQY_XJLLBEntity entity)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Returns the DAL's int result untouched; its meaning belongs to the DAL method.
                return dal.InsertSB_JRQYCWBB_YBQY_XJLLB(entity);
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
        public int UpdateSB_JRQYCWBB_YBQY_XJLLB(SB_JRQYCWBB_YBQY_XJLLBEntity entity)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Update follows the insert pattern: optional configuration, then a direct
                // pass-through of entity and result.
                return dal.UpdateSB_JRQYCWBB_YBQY_XJLLB(entity);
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
        public int DeleteSB_JRQYCWBB_YBQY_XJLLB(string deleteGUID)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Removes by GUID; the DAL's int result is returned as is.
                return dal.DeleteSB_JRQYCWBB_YBQY_XJLLB(deleteGUID);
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
        public int DeleteSB_JRQYCWBB_YBQY_XJLLBByCZWDBH(string CZWDBH)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Filters the delete on CZWDBH instead of a GUID. The value is not checked here,
                // and the number of rows affected depends on the DAL.
                return dal.DeleteSB_JRQYCWBB_YBQY_XJLLBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	}
}
