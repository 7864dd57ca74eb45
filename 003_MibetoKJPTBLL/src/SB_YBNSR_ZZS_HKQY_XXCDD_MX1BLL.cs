/*
 * Gives callers the create, read, update and delete operations for HKQY_XXCDD_MX1 records. It does
 * this through a SB_YBNSR_ZZS_HKQY_XXCDD_MX1DAL object that each instance owns. An optional
 * BaseDalEntity, passed to the constructor, is the only state this class keeps. Before every DAL
 * call that entity is applied with SetDALConfig, if it is present. After that, one DAL method does
 * the work and its result goes back unchanged.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
	/// <summary>
	/// 一般纳税人增值税申报明细表（HKQY_XXCDD_MX1）BLL
	/// </summary>
	public class SB_YBNSR_ZZS_HKQY_XXCDD_MX1BLL: BaseBusiness
	{
		/// <summary>
		/// 基本访问实体
		/// </summary>
		private BaseDalEntity baseDALEntity = null;
		/// <summary>
		/// 实例化DAL
		/// </summary>
		private SB_YBNSR_ZZS_HKQY_XXCDD_MX1DAL dal = new SB_YBNSR_ZZS_HKQY_XXCDD_MX1DAL();
		#region  construct

		/// <summary>
		/// 构造函数
		/// </summary>
		public SB_YBNSR_ZZS_HKQY_XXCDD_MX1BLL()
		{

		}

		/// <summary>
		/// 构造函数（带参数的访问）
		/// </summary>
		/// <param name="baseDALEntity"></param>
		public SB_YBNSR_ZZS_HKQY_XXCDD_MX1BLL(BaseDalEntity baseDALEntity)
		{
			try
			{
				// Storing the entity is all the constructor does. The DAL only receives the entity
				// when one of the methods below runs.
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
        public SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX1ByGUID(string queryGUID)
		{
			try
			{
				// The DAL is configured only when an entity was supplied. A null field leaves the
				// DAL with whatever settings it already had.
				if(baseDALEntity!=null)
				{
					dal.SetDALConfig(baseDALEntity);
				}
				// The GUID goes to the DAL unchecked. What is returned for a GUID that is null,
				// empty or unknown depends on the DAL.
				return dal.QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX1ByGUID(queryGUID);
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
		public List<SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity> QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX1All()
		{
			try
			{
				if(baseDALEntity!=null)
				{
					dal.SetDALConfig(baseDALEntity);
				}
				return dal.QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX1All();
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
		public List<SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity> ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX1(SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity entity)
		{
			try
			{
				if(baseDALEntity!=null)
				{
					dal.SetDALConfig(baseDALEntity);
				}
				// The given entity is the filter for this search. The DAL alone decides which of
				// its fields take part.
				return dal.ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX1(entity);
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
        public int InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX1(SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity entity)
		{
			try
			{
				if(baseDALEntity!=null)
				{
					dal.SetDALConfig(baseDALEntity);
				}
				// Inserts the entity as it is and returns the DAL's int result. No defaults are
				// filled in and no field is validated here.
				return dal.InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX1(entity);
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 修改
		/// </summary>
        public int UpdateSB_YBNSR_ZZS_HKQY_XXCDD_MX1(SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity entity)
		{
			try
			{
				if(baseDALEntity!=null)
				{
					dal.SetDALConfig(baseDALEntity);
				}
				return dal.UpdateSB_YBNSR_ZZS_HKQY_XXCDD_MX1(entity);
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
		public int DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX1(string deleteGUID)
		{
			try
			{
				if(baseDALEntity!=null)
				{
					dal.SetDALConfig(baseDALEntity);
				}
				// Deletion by GUID is done entirely in the DAL; the int that comes back is
				// returned without change.
				return dal.DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX1(deleteGUID);
			}
			catch(Exception e)
			{
				throw e;
			}
		}

        /// <summary>
        /// 按CZWDBH删除多条数据
        /// <param name="CZWDBH">CZWDBH</param>
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX1CZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // This delete is keyed on CZWDBH instead of a GUID, and the DAL decides how many
                // rows match.
                return dal.DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX1CZWDBH(CZWDBH);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
	}

}
