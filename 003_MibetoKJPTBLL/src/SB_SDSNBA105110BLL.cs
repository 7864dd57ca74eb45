/*
 * Business-layer wrapper that passes query, screen, insert, update and delete requests for
 * SB_SDSNBA105110Entity records to an SB_SDSNBA105110DAL instance and adds no logic of its own. An
 * instance may hold a BaseDalEntity given at construction. Before every DAL call, each method
 * hands that object to dal.SetDALConfig, so the call runs under that configuration. The step is
 * skipped when the parameterless constructor was used. Results and exceptions from the DAL reach
 * the caller unchanged.
 */
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    public class SB_SDSNBA105110BLL : BaseBusiness
    {

        /// <summary>
        /// Stays null when the parameterless constructor is used; the null check in every method
        /// then leaves the DAL's own configuration untouched.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Created with each BLL instance, so two BLL objects never share one DAL object; every
        /// method of this instance reuses it.
        /// </summary>
        private SB_SDSNBA105110DAL dal = new SB_SDSNBA105110DAL();

        public SB_SDSNBA105110BLL()
		{
		}

        /// <summary>
        /// Only stores the reference; nothing is applied to the DAL until a data method runs.
        /// </summary>
        public SB_SDSNBA105110BLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                this.baseDALEntity = baseDALEntity;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

		/// <summary>
		/// 根据GUID查询数据
		/// </summary>
		/// <param name="queryGUID">GUID</param>
		public SB_SDSNBA105110Entity QuerySB_SDSNBA105110ByGUID(string queryGUID)
		{
		    try
		    {
                // Done before the DAL call so the lookup runs under the stored configuration; with
                // a null field the DAL is called as it stands.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_SDSNBA105110ByGUID(queryGUID);
			}
		    catch (System.Exception e)
		    {
		        // Hands the caught exception back to the caller; no value is returned on failure.
		        throw e;
		    }
		}

		/// <summary>
		/// 查询所有数据
		/// </summary>
		/// <returns>查询结果</returns>
		public System.Collections.Generic.List<SB_SDSNBA105110Entity> QuerySB_SDSNBA105110All()
		{
		    try
		    {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_SDSNBA105110All();
			}
		    catch (System.Exception e)
		    {
		        throw e;
		    }
		}


		/// <summary>
		/// 筛选数据
		/// </summary>
		/// <returns>查询结果</returns>
		public System.Collections.Generic.List<SB_SDSNBA105110Entity> ScreenSB_SDSNBA105110(SB_SDSNBA105110Entity entity)
		{
		    try
		    {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The entity goes to the DAL unchanged; this layer adds no filtering or checks of
                // its own.
                return dal.ScreenSB_SDSNBA105110(entity);
			}
		    catch (System.Exception e)
		    {
		        throw e;
		    }
		}
		/// <summary>
		/// 新增数据
		/// </summary>
		/// <param name="entity">新增数据</param>
		/// <returns>影响行数</returns>
		public int InsertSB_SDSNBA105110(SB_SDSNBA105110Entity entity)
		{
		    try
		    {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The DAL's integer result is returned as is; the entity is not validated here.
                return dal.InsertSB_SDSNBA105110(entity);
			}
		    catch (System.Exception e)
		    {
		        throw e;
		    }
		}

		/// <summary>
		/// 修改数据
		/// </summary>
		/// <param name="entity">修改数据</param>
		/// <returns>影响行数</returns>
		public int UpdateSB_SDSNBA105110(SB_SDSNBA105110Entity entity)
		{
		    try
		    {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateSB_SDSNBA105110(entity);
			}
		    catch (System.Exception e)
		    {
		        throw e;
		    }
		}
        
		/// <summary>
		/// 根据GUID删除数据
		/// </summary>
        /// <param name="deleteGUID">GUID</param>
		/// <returns>影响行数</returns>
		public int DeleteSB_SDSNBA105110(string deleteGUID)
		{
		    try
		    {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The GUID string is forwarded without any format, empty or null check.
                return dal.DeleteSB_SDSNBA105110(deleteGUID);
			}
		    catch (System.Exception e)
		    {
		        throw e;
		    }
		}

        /// <summary>
		/// 根据CZWDBH删除数据
		/// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
		/// <returns>影响行数</returns>
		public int DeleteSB_SDSNBA105110ByCZWDBH(string CZWDBH)
		{
		    try
		    {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Follows the same configure-then-call order as the GUID delete, but passes the
                // CZWDBH value as the key instead.
                return dal.DeleteSB_SDSNBA105110ByCZWDBH(CZWDBH);
			}
		    catch (System.Exception e)
		    {
		        throw e;
		    }
		}
    }
}
