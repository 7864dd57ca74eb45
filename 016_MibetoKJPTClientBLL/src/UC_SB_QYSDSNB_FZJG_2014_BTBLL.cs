/*
 * Gives the business layer create, read, screen, update and delete calls for
 * UC_SB_QYSDSNB_FZJG_2014_BT records through one UC_SB_QYSDSNB_FZJG_2014_BTDAL instance. Each
 * method passes its argument to the DAL method of the same name and returns that value. There is
 * no validation or mapping in between. Any exception the DAL raises is caught and thrown again to
 * the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_QYSDSNB_FZJG_2014_BTBLL:SDSBNBaseBusiness
    {
        /// <summary>
        /// Created with each BLL object and reused by every method on that object.
        /// </summary>
        private UC_SB_QYSDSNB_FZJG_2014_BTDAL dal =new UC_SB_QYSDSNB_FZJG_2014_BTDAL();

        /// <summary>
        /// No check is made on the GUID here, so the caller gets whatever the DAL returns when no
        /// row matches.
        /// </summary>
        public Mibeto.KJPT.ClientEntity.UC_SB_QYSDSNB_FZJG_2014_BTEntity QueryUC_SB_QYSDSNB_FZJG_2014_BTByGUID(String queryGUID)
        {
           
            try
            {
                return this.dal.QueryUC_SB_QYSDSNB_FZJG_2014_BTByGUID(queryGUID);
                
            }
            catch (Exception e)
            {
                throw e;
            } 
        }

        public List<Mibeto.KJPT.ClientEntity.UC_SB_QYSDSNB_FZJG_2014_BTEntity> QueryUC_SB_QYSDSNB_FZJG_2014_BTAll()
        {
           
            try
            {
                return this.dal.QueryUC_SB_QYSDSNB_FZJG_2014_BTAll();
                
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The entity passed in is the screening filter, and it goes to the DAL untouched.
        /// </summary>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_QYSDSNB_FZJG_2014_BTEntity> ScreenUC_SB_QYSDSNB_FZJG_2014_BT(Mibeto.KJPT.ClientEntity.UC_SB_QYSDSNB_FZJG_2014_BTEntity entity)
        {
            try
            {
                return this.dal.ScreenUC_SB_QYSDSNB_FZJG_2014_BT(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Insert, update and delete return the DAL's integer unchanged. Its meaning is set by the
        /// DAL, not here.
        /// </summary>
        public int InsertUC_SB_QYSDSNB_FZJG_2014_BT(Mibeto.KJPT.ClientEntity.UC_SB_QYSDSNB_FZJG_2014_BTEntity entity)
        {
           
            try
            {
                 return this.dal.InsertUC_SB_QYSDSNB_FZJG_2014_BT(entity);
               
            }
            catch(Exception e)
            {
                throw e;
            }
        }

        public int UpdateUC_SB_QYSDSNB_FZJG_2014_BT(Mibeto.KJPT.ClientEntity.UC_SB_QYSDSNB_FZJG_2014_BTEntity entity)
        {
           
            try
            {
                return this.dal.UpdateUC_SB_QYSDSNB_FZJG_2014_BT(entity);
                
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int DeleteUC_SB_QYSDSNB_FZJG_2014_BT(String deleteGUID)
        {
           
            try
            {
                return this.dal.DeleteUC_SB_QYSDSNB_FZJG_2014_BT(deleteGUID );
               
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
