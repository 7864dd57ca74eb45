/*
 * Gives the business layer create, read, screen, update and delete calls for
 * UC_SB_QYSDSNB_FZJG_2014_01 records by handing each call to one UC_SB_QYSDSNB_FZJG_2014_01DAL
 * instance. No method checks or changes its arguments or results. Each one passes its input to the
 * DAL method of the same name and returns that method's value unchanged. Exceptions from the DAL
 * reach the caller through a catch that rethrows them.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_QYSDSNB_FZJG_2014_01BLL:SDSBNBaseBusiness
    {
        /// <summary>
        /// Created together with the BLL object and kept for its whole life, so every call on one
        /// BLL instance goes through the same DAL object.
        /// </summary>
        private UC_SB_QYSDSNB_FZJG_2014_01DAL dal = new UC_SB_QYSDSNB_FZJG_2014_01DAL();

        /// <summary>
        /// The GUID goes to the DAL as it is, so the caller gets whatever the DAL returns for an
        /// unknown GUID.
        /// </summary>
        public Mibeto.KJPT.ClientEntity.UC_SB_QYSDSNB_FZJG_2014_01Entity QueryUC_SB_QYSDSNB_FZJG_2014_01ByGUID(String queryGUID)
        {
           
            try
            {
                return this.dal.QueryUC_SB_QYSDSNB_FZJG_2014_01ByGUID(queryGUID);
               
            }
            catch (Exception e)
            {
                throw e;
            } 
        }

        public List<Mibeto.KJPT.ClientEntity.UC_SB_QYSDSNB_FZJG_2014_01Entity> QueryUC_SB_QYSDSNB_FZJG_2014_01All()
        {
           
            try
            {
                return this.dal.QueryUC_SB_QYSDSNB_FZJG_2014_01All();
               
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The entity acts as the screening criteria and is passed through unchanged. All matching
        /// is left to the DAL.
        /// </summary>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_QYSDSNB_FZJG_2014_01Entity> ScreenUC_SB_QYSDSNB_FZJG_2014_01(Mibeto.KJPT.ClientEntity.UC_SB_QYSDSNB_FZJG_2014_01Entity entity)
        {
            try
            {
                return this.dal.ScreenUC_SB_QYSDSNB_FZJG_2014_01(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Insert, update and delete return the DAL's integer result without reading or checking
        /// it.
        /// </summary>
        public int InsertUC_SB_QYSDSNB_FZJG_2014_01(Mibeto.KJPT.ClientEntity.UC_SB_QYSDSNB_FZJG_2014_01Entity entity)
        {
           
            try
            {
                 return this.dal.InsertUC_SB_QYSDSNB_FZJG_2014_01(entity);
                
            }
            catch(Exception e)
            {
                throw e;
            }
        }

        public int UpdateUC_SB_QYSDSNB_FZJG_2014_01(Mibeto.KJPT.ClientEntity.UC_SB_QYSDSNB_FZJG_2014_01Entity entity)
        {
           
            try
            {
                return this.dal.UpdateUC_SB_QYSDSNB_FZJG_2014_01(entity);
               
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int DeleteUC_SB_QYSDSNB_FZJG_2014_01(String deleteGUID)
        {
           
            try
            {
                return this.dal.DeleteUC_SB_QYSDSNB_FZJG_2014_01(deleteGUID );
               
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
