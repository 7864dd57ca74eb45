/*
 * Forwards create, read, update and delete requests for SB_JRQYCWBB_YBQY_SYZQYBDBEntity records to
 * one SB_JRQYCWBB_YBQY_SYZQYBDBDAL object that is created with the instance. An optional
 * BaseDalEntity from the second constructor is kept in a field and passed to that DAL through
 * SetDALConfig at the start of every public method, before the data call. Arguments go to the DAL
 * as received, and its return values and exceptions come straight back to the caller, with nothing
 * validated or cached here.
 */
using System;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;
using System.Collections.Generic;

namespace Mibeto.KJPT.BLL
{
	/// <summary>
	/// 一般企业所有者权益变动表
	/// </summary>
	public class SB_JRQYCWBB_YBQY_SYZQYBDBBLL : BaseBusiness
	{ 
		//定义成员变量，用户存放Entity类
		private BaseDalEntity baseDALEntity = null;

		//定义访问DAO的变量，调用DAO中的方法
		private SB_JRQYCWBB_YBQY_SYZQYBDBDAL dal = new SB_JRQYCWBB_YBQY_SYZQYBDBDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
		public SB_JRQYCWBB_YBQY_SYZQYBDBBLL()
		{

		}

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">数据库信息实体</param>
		public SB_JRQYCWBB_YBQY_SYZQYBDBBLL(BaseDalEntity baseDALEntity)
		{
            try
            {
                // Only the reference is stored; the DAL is not touched until a data method runs.
                // Passing null behaves the same as the parameterless constructor.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}



        /// <summary>
        /// 通过编号获取数据（GUID）
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>GUID对应的实体</returns>
        public SB_JRQYCWBB_YBQY_SYZQYBDBEntity QuerySB_JRQYCWBB_YBQY_SYZQYBDBByGUID(string queryGUID)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    // The stored configuration is pushed on every call rather than once in the
                    // constructor. When the field is null this step is skipped and the dal is used
                    // exactly as it was constructed.
                    dal.SetDALConfig(baseDALEntity);
                }

                // The entity the DAL returns for queryGUID is handed back unchanged. No check is
                // made here for a null or empty GUID or for a missing match.
                return dal.QuerySB_JRQYCWBB_YBQY_SYZQYBDBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // The same exception object is rethrown without logging or wrapping.
                throw ex;
            }
        }

        /// <summary>
        /// 获得所有数据
        /// </summary>
        /// <returns>所有数据列表</returns>
        public List<SB_JRQYCWBB_YBQY_SYZQYBDBEntity> QuerySB_JRQYCWBB_YBQY_SYZQYBDBAll()
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The DAL's list is returned as it comes, with no filtering, sorting or paging at
                // this layer.
                return dal.QuerySB_JRQYCWBB_YBQY_SYZQYBDBAll();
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
        public List<SB_JRQYCWBB_YBQY_SYZQYBDBEntity> ScreenSB_JRQYCWBB_YBQY_SYZQYBDB (SB_JRQYCWBB_YBQY_SYZQYBDBEntity entity)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The entity acts as the filter. Which of its fields become conditions, and how
                // unset fields are treated, is decided entirely inside the DAL.
                return dal.ScreenSB_JRQYCWBB_YBQY_SYZQYBDB(entity);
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
        public int InsertSB_JRQYCWBB_YBQY_SYZQYBDB(SB_JRQYCWBB_YBQY_SYZQYBDBEntity entity)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The int from the DAL is passed through untouched; its meaning is defined by the
                // DAL method.
                return dal.InsertSB_JRQYCWBB_YBQY_SYZQYBDB(entity);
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
        public int UpdateSB_JRQYCWBB_YBQY_SYZQYBDB(SB_JRQYCWBB_YBQY_SYZQYBDBEntity entity)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Same flow as insert: configure first, then return the DAL's int result
                // unchanged.
                return dal.UpdateSB_JRQYCWBB_YBQY_SYZQYBDB(entity);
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
        public int DeleteSB_JRQYCWBB_YBQY_SYZQYBDB(string deleteGUID)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Deletes by the GUID key and returns the DAL's count unchanged.
                return dal.DeleteSB_JRQYCWBB_YBQY_SYZQYBDB(deleteGUID);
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
        public int DeleteSB_JRQYCWBB_YBQY_SYZQYBDBByCZWDBH(string CZWDBH)
        {
            try
            {
                //如果非默认数据库，则传递新数据库
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The key here is CZWDBH rather than a GUID, passed on as given. How many rows it
                // matches is up to the DAL.
                return dal.DeleteSB_JRQYCWBB_YBQY_SYZQYBDBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	}
}
