/*
 * Forwards reads and writes for SB_JRQYCWBB_YHL_LRBEntity records to a private
 * SB_JRQYCWBB_YHL_LRBDAL created along with the instance. A BaseDalEntity supplied through the
 * second constructor is kept and given to the DAL via SetDALConfig as the first step of every
 * public method. No rules are applied at this layer: arguments pass through to the DAL, and its
 * results and exceptions pass back to the caller unchanged. Because the dal field is assigned only
 * at construction, one instance always uses the same DAL object.
 */
using System;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;
using System.Collections.Generic;

namespace Mibeto.KJPT.BLL
{
	/// <summary>
	/// 银行利润表
	/// </summary>
	public class SB_JRQYCWBB_YHL_LRBBLL : BaseBusiness
	{ 
		//定义成员变量，用户存放Entity类
		private BaseDalEntity baseDALEntity = null;

		//定义访问DAO的变量，调用DAO中的方法
		private SB_JRQYCWBB_YHL_LRBDAL dal = new SB_JRQYCWBB_YHL_LRBDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
		public SB_JRQYCWBB_YHL_LRBBLL()
		{

		}

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">数据库信息实体</param>
		public SB_JRQYCWBB_YHL_LRBBLL(BaseDalEntity baseDALEntity)
		{
            try
            {
                // Simply records the reference for later calls. The DAL is not configured yet, and
                // a null argument is equivalent to the parameterless constructor.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                // Rethrows the same exception object with no added handling.
                throw ex;
            }
		}



        /// <summary>
        /// 通过编号获取数据（GUID）
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>GUID对应的实体</returns>
        public SB_JRQYCWBB_YHL_LRBEntity QuerySB_JRQYCWBB_YHL_LRBByGUID(string queryGUID)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    // Pushes the stored configuration every time rather than once. With the field
                    // null, nothing is pushed and the dal keeps its constructed setup.
                    dal.SetDALConfig(baseDALEntity);
                }

                // The DAL's result for queryGUID is returned as is. Null input and a missing
                // record are not checked here.
                return dal.QuerySB_JRQYCWBB_YHL_LRBByGUID(queryGUID);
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
        public List<SB_JRQYCWBB_YHL_LRBEntity> QuerySB_JRQYCWBB_YHL_LRBAll()
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The list from the DAL is returned without filtering, ordering or paging.
                return dal.QuerySB_JRQYCWBB_YHL_LRBAll();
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
        public List<SB_JRQYCWBB_YHL_LRBEntity> ScreenSB_JRQYCWBB_YHL_LRB (SB_JRQYCWBB_YHL_LRBEntity entity)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Passes the entity as query criteria; turning its fields into conditions is the
                // DAL's job.
                return dal.ScreenSB_JRQYCWBB_YHL_LRB(entity);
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
        public int InsertSB_JRQYCWBB_YHL_LRB(SB_JRQYCWBB_YHL_LRBEntity entity)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Returns the DAL's int without interpreting it.
                return dal.InsertSB_JRQYCWBB_YHL_LRB(entity);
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
        public int UpdateSB_JRQYCWBB_YHL_LRB(SB_JRQYCWBB_YHL_LRBEntity entity)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Same sequence as insert, with the entity forwarded and the int returned
                // unchanged.
                return dal.UpdateSB_JRQYCWBB_YHL_LRB(entity);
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
        public int DeleteSB_JRQYCWBB_YHL_LRB(string deleteGUID)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Deletes by GUID and passes the DAL's result back.
                return dal.DeleteSB_JRQYCWBB_YHL_LRB(deleteGUID);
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
        public int DeleteSB_JRQYCWBB_YHL_LRBByCZWDBH(string CZWDBH)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Deletes using CZWDBH as the key, forwarded unchecked. How many rows match is
                // determined by the DAL.
                return dal.DeleteSB_JRQYCWBB_YHL_LRBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	}
}
