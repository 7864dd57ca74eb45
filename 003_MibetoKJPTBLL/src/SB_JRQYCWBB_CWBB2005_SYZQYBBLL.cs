/*
 * Forwards one entity type's data requests to its data-access object: one record by GUID, all
 * records, a screen driven by a sample entity, insert, update, and two deletes (by GUID and by
 * CZWDBH). Every method first hands the stored BaseDalEntity to the DAL through SetDALConfig when
 * it is not null, and only then makes the call. The DAL's result is returned as is. The BLL holds
 * no state beyond that config reference and its own DAL instance.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_JRQYCWBB_CWBB2005_SYZQYBBLL : BaseBusiness
    {

        /// <summary>
        /// Left null by the parameterless constructor, in which case the DAL is never given a
        /// config by this class.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// A new DAL object per BLL instance; the config is set on this one object again and again.
        /// </summary>
        private
            SB_JRQYCWBB_CWBB2005_SYZQYBDAL dal = new SB_JRQYCWBB_CWBB2005_SYZQYBDAL();

        public SB_JRQYCWBB_CWBB2005_SYZQYBBLL() { }

        /// <summary>
        /// The reference is just stored; it is handed to the DAL before each later call.
        /// </summary>
        public SB_JRQYCWBB_CWBB2005_SYZQYBBLL(BaseDalEntity baseDALEntity)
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
        
        public SB_JRQYCWBB_CWBB2005_SYZQYBEntity QuerySB_JRQYCWBB_CWBB2005_SYZQYBByGUID(string queryGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    // Repeated in every method, so whichever method is called first, the config
                    // has been handed to the DAL before its call.
                    this.dal.SetDALConfig(baseDALEntity);
                }

                return dal.QuerySB_JRQYCWBB_CWBB2005_SYZQYBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Whatever the DAL throws goes straight on to the caller.
                throw ex;
            }
        }

        public List<SB_JRQYCWBB_CWBB2005_SYZQYBEntity> QuerySB_JRQYCWBB_CWBB2005_SYZQYBAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }

                return dal.QuerySB_JRQYCWBB_CWBB2005_SYZQYBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Passes the sample entity to the DAL unchanged; the filtering itself happens in the DAL.
        /// </summary>
        public List<SB_JRQYCWBB_CWBB2005_SYZQYBEntity> ScreenSB_JRQYCWBB_CWBB2005_SYZQYB(SB_JRQYCWBB_CWBB2005_SYZQYBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }

                return dal.ScreenSB_JRQYCWBB_CWBB2005_SYZQYB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// The DAL's int is returned as it comes, with no check on the entity beforehand.
        /// </summary>
        public int InsertSB_JRQYCWBB_CWBB2005_SYZQYB(SB_JRQYCWBB_CWBB2005_SYZQYBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.InsertSB_JRQYCWBB_CWBB2005_SYZQYB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateSB_JRQYCWBB_CWBB2005_SYZQYB(SB_JRQYCWBB_CWBB2005_SYZQYBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateSB_JRQYCWBB_CWBB2005_SYZQYB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }           

        public int DeleteSB_JRQYCWBB_CWBB2005_SYZQYB(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_JRQYCWBB_CWBB2005_SYZQYB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }           
        }

        /// <summary>
        /// Removes rows by CZWDBH instead of GUID; which rows match is left to the DAL.
        /// </summary>
        public int DeleteSB_JRQYCWBB_CWBB2005_SYZQYBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_JRQYCWBB_CWBB2005_SYZQYBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }           
        }
 

    }
}
