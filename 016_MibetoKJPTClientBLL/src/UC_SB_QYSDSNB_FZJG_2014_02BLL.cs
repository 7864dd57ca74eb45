/*
 * Gives the business layer create, read, screen, update and delete calls for
 * UC_SB_QYSDSNB_FZJG_2014_02 records by sending each call to one UC_SB_QYSDSNB_FZJG_2014_02DAL
 * instance. No method validates or transforms anything. Each one forwards its argument to the DAL
 * method of the same name and returns that method's value as it is. A DAL exception is caught and
 * rethrown, so it still reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_QYSDSNB_FZJG_2014_02BLL:SDSBNBaseBusiness
    {
        /// <summary>
        /// Built with the BLL object, so all calls on one BLL instance share this DAL object.
        /// </summary>
        private UC_SB_QYSDSNB_FZJG_2014_02DAL dal=new UC_SB_QYSDSNB_FZJG_2014_02DAL();

        /// <summary>
        /// The GUID is not checked here, so the result for a missing GUID is whatever the DAL hands
        /// back.
        /// </summary>
        public Mibeto.KJPT.ClientEntity.UC_SB_QYSDSNB_FZJG_2014_02Entity QueryUC_SB_QYSDSNB_FZJG_2014_02ByGUID(String queryGUID)
        {
           
            try
            {
                return this.dal.QueryUC_SB_QYSDSNB_FZJG_2014_02ByGUID(queryGUID);
                
            }
            catch (Exception e)
            {
                throw e;
            } 
        }

        public List<Mibeto.KJPT.ClientEntity.UC_SB_QYSDSNB_FZJG_2014_02Entity> QueryUC_SB_QYSDSNB_FZJG_2014_02All()
        {
           
            try
            {
                return this.dal.QueryUC_SB_QYSDSNB_FZJG_2014_02All();
               
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The entity is used only as filter criteria for the DAL and is passed on unchanged.
        /// </summary>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_QYSDSNB_FZJG_2014_02Entity> ScreenUC_SB_QYSDSNB_FZJG_2014_02(Mibeto.KJPT.ClientEntity.UC_SB_QYSDSNB_FZJG_2014_02Entity entity)
        {
            try
            {
                return this.dal.ScreenUC_SB_QYSDSNB_FZJG_2014_02(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// The integer from insert, update and delete is the DAL's own return value, returned
        /// without interpretation.
        /// </summary>
        public int InsertUC_SB_QYSDSNB_FZJG_2014_02(Mibeto.KJPT.ClientEntity.UC_SB_QYSDSNB_FZJG_2014_02Entity entity)
        {
           
            try
            {
                 return this.dal.InsertUC_SB_QYSDSNB_FZJG_2014_02(entity);
               
            }
            catch(Exception e)
            {
                throw e;
            }
        }

        public int UpdateUC_SB_QYSDSNB_FZJG_2014_02(Mibeto.KJPT.ClientEntity.UC_SB_QYSDSNB_FZJG_2014_02Entity entity)
        {
           
            try
            {
                return this.dal.UpdateUC_SB_QYSDSNB_FZJG_2014_02(entity);
                
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int DeleteUC_SB_QYSDSNB_FZJG_2014_02(String deleteGUID)
        {
           
            try
            {
                return this.dal.DeleteUC_SB_QYSDSNB_FZJG_2014_02(deleteGUID );
               
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
