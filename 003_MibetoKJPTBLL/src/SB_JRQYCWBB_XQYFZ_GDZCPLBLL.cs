/*
 * Connects callers to SB_JRQYCWBB_XQYFZ_GDZCPLDAL for SB_JRQYCWBB_XQYFZ_GDZCPLEntity data. The
 * methods read one record by GUID, read all, screen with a sample entity, insert, update, and
 * delete by GUID or by CZWDBH. Before each DAL call, a BaseDalEntity supplied at construction is
 * applied with SetDALConfig. Without one, that step is skipped. Return values are the DAL's own,
 * no input is checked, and DAL exceptions propagate.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_JRQYCWBB_XQYFZ_GDZCPLBLL : BaseBusiness
    {
        /// <summary>
        /// Written only in the second constructor; a null value here means every method leaves the
        /// DAL's configuration untouched.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;

        /// <summary>
        /// Single DAL instance reused across all calls on this object.
        /// </summary>
        private SB_JRQYCWBB_XQYFZ_GDZCPLDAL dal = new SB_JRQYCWBB_XQYFZ_GDZCPLDAL();

        /// <summary>
        /// Builds a BLL that never calls SetDALConfig.
        /// </summary>
        public SB_JRQYCWBB_XQYFZ_GDZCPLBLL() { }

        /// <summary>
        /// Stores the argument as given, and null behaves the same as using the parameterless
        /// constructor.
        /// </summary>
        public SB_JRQYCWBB_XQYFZ_GDZCPLBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询单个实体
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_JRQYCWBB_XQYFZ_GDZCPLEntity QuerySB_JRQYCWBB_XQYFZ_GDZCPLByGUID(string queryGUID)
        {
            try
            {
                // Because SetDALConfig precedes the DAL call, the lookup below runs after the
                // configuration is applied.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // No guard on queryGUID, and the result is whatever the DAL returns for it.
                return dal.QuerySB_JRQYCWBB_XQYFZ_GDZCPLByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有实体
        /// </summary>
        /// <returns></returns>
        public List<SB_JRQYCWBB_XQYFZ_GDZCPLEntity> QuerySB_JRQYCWBB_XQYFZ_GDZCPLAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_JRQYCWBB_XQYFZ_GDZCPLAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 实体筛选
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_XQYFZ_GDZCPLEntity> ScreenSB_JRQYCWBB_XQYFZ_GDZCPL(SB_JRQYCWBB_XQYFZ_GDZCPLEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Screening criteria come from the sample entity, which is passed through
                // unmodified.
                return dal.ScreenSB_JRQYCWBB_XQYFZ_GDZCPL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the integer produced by the DAL's insert, without validating the entity first.
        /// </summary>
        public int InsertSB_JRQYCWBB_XQYFZ_GDZCPL(SB_JRQYCWBB_XQYFZ_GDZCPLEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.InsertSB_JRQYCWBB_XQYFZ_GDZCPL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateSB_JRQYCWBB_XQYFZ_GDZCPL(SB_JRQYCWBB_XQYFZ_GDZCPLEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateSB_JRQYCWBB_XQYFZ_GDZCPL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int DeleteSB_JRQYCWBB_XQYFZ_GDZCPL(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_JRQYCWBB_XQYFZ_GDZCPL(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes by CZWDBH, forwarding that string unchecked and returning the DAL's integer.
        /// </summary>
        public int DeleteSB_JRQYCWBB_XQYFZ_GDZCPLByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_JRQYCWBB_XQYFZ_GDZCPLByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
    }
}
