/*
 * Routes queries, inserts, updates and deletes for HZNS_ZJGXX records to a
 * SB_YBNSR_ZZS_HZNS_ZJGXXDAL object, which each instance creates for itself. The optional
 * BaseDalEntity from the constructor is the only shared state. Every public method applies it to
 * the DAL, when it is present, just before one DAL call. The result of that call is returned
 * without change, and exceptions are thrown on to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
	/// <summary>
	/// 一般纳税人增值税申报明细表（HZNS_ZJGXX）BLL
	/// </summary>
	public class SB_YBNSR_ZZS_HZNS_ZJGXXBLL: BaseBusiness
	{
		/// <summary>
		/// 基本访问实体
		/// </summary>
		private BaseDalEntity baseDALEntity = null;
		/// <summary>
		/// 实例化DAL
		/// </summary>
		private SB_YBNSR_ZZS_HZNS_ZJGXXDAL dal = new SB_YBNSR_ZZS_HZNS_ZJGXXDAL();
		#region  construct

		/// <summary>
		/// 构造函数
		/// </summary>
		public SB_YBNSR_ZZS_HZNS_ZJGXXBLL()
		{

		}

		/// <summary>
		/// 构造函数（带参数的访问）
		/// </summary>
		/// <param name="baseDALEntity"></param>
		public SB_YBNSR_ZZS_HZNS_ZJGXXBLL(BaseDalEntity baseDALEntity)
		{
			try
			{
				// Only the entity is stored; no DAL work happens until a query or change method is
				// called.
				this.baseDALEntity = baseDALEntity;
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		#endregion

		/// <summary>
		/// 按GUID查询数据
		/// <param name="queryGUID">GUID</param>
		/// <returns></returns>
        public SB_YBNSR_ZZS_HZNS_ZJGXXEntity QuerySB_YBNSR_ZZS_HZNS_ZJGXXByGUID(string queryGUID)
		{
			try
			{
				// A null entity means SetDALConfig is never called from this class, so the DAL
				// uses its own settings.
				if(baseDALEntity!=null)
				{
					dal.SetDALConfig(baseDALEntity);
				}
				return dal.QuerySB_YBNSR_ZZS_HZNS_ZJGXXByGUID(queryGUID);
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 查询所有数据
		/// </summary>
		/// <returns></returns>
		public List<SB_YBNSR_ZZS_HZNS_ZJGXXEntity> QuerySB_YBNSR_ZZS_HZNS_ZJGXXAll()
		{
			try
			{
				if(baseDALEntity!=null)
				{
					dal.SetDALConfig(baseDALEntity);
				}
				return dal.QuerySB_YBNSR_ZZS_HZNS_ZJGXXAll();
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 按条件查询数据
		/// </summary>
		/// <returns></returns>
		public List<SB_YBNSR_ZZS_HZNS_ZJGXXEntity> ScreenSB_YBNSR_ZZS_HZNS_ZJGXX(SB_YBNSR_ZZS_HZNS_ZJGXXEntity entity)
		{
			try
			{
				if(baseDALEntity!=null)
				{
					dal.SetDALConfig(baseDALEntity);
				}
				// The filter entity goes straight to the DAL. This class does not decide which
				// fields count as conditions.
				return dal.ScreenSB_YBNSR_ZZS_HZNS_ZJGXX(entity);
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 新增
		/// <param name="entity">实体数据</param>
		/// </summary>
        public int InsertSB_YBNSR_ZZS_HZNS_ZJGXX(SB_YBNSR_ZZS_HZNS_ZJGXXEntity entity)
		{
			try
			{
				if(baseDALEntity!=null)
				{
					dal.SetDALConfig(baseDALEntity);
				}
				return dal.InsertSB_YBNSR_ZZS_HZNS_ZJGXX(entity);
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 修改
		/// </summary>
        public int UpdateSB_YBNSR_ZZS_HZNS_ZJGXX(SB_YBNSR_ZZS_HZNS_ZJGXXEntity entity)
		{
			try
			{
				if(baseDALEntity!=null)
				{
					dal.SetDALConfig(baseDALEntity);
				}
				return dal.UpdateSB_YBNSR_ZZS_HZNS_ZJGXX(entity);
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 按GUID删除数据
		/// <param name="deleteGUID">GUID</param>
		/// </summary>
		public int DeleteSB_YBNSR_ZZS_HZNS_ZJGXX(string deleteGUID)
		{
			try
			{
				if(baseDALEntity!=null)
				{
					dal.SetDALConfig(baseDALEntity);
				}
				// The GUID is not checked here. The DAL decides what a null or unknown value
				// returns.
				return dal.DeleteSB_YBNSR_ZZS_HZNS_ZJGXX(deleteGUID);
			}
			catch(Exception e)
			{
				throw e;
			}
		}


        /// <summary>
        /// Follows the same pattern as the methods above: settings are applied first, then one DAL
        /// call deletes by CZWDBH and its int result is returned unchanged.
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_HZNS_ZJGXXByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // CZWDBH replaces the GUID as the key. Which rows match is decided by the DAL
                // method.
                return dal.DeleteSB_YBNSR_ZZS_HZNS_ZJGXXByCZWDBH(CZWDBH);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
	}

}
