/*
 * Gives the business layer create, read, screen, update and delete calls for
 * UC_SB_QYSDSNB_FZJG_2014_ZB records by forwarding to one UC_SB_QYSDSNB_FZJG_2014_ZBDAL instance.
 * Each method hands its argument to the DAL method of the same name and returns its value without
 * change. Nothing is validated at this layer. A DAL exception is caught and immediately rethrown,
 * so it reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_QYSDSNB_FZJG_2014_ZBBLL:SDSBNBaseBusiness
    {
        /// <summary>
        /// One DAL object per BLL instance, created along with it and used by all of its methods.
        /// </summary>
        private UC_SB_QYSDSNB_FZJG_2014_ZBDAL dal = new UC_SB_QYSDSNB_FZJG_2014_ZBDAL();

        /// <summary>
        /// The GUID is passed through unchecked, so the caller gets the DAL's answer for an unknown
        /// key.
        /// </summary>
        public Mibeto.KJPT.ClientEntity.UC_SB_QYSDSNB_FZJG_2014_ZBEntity QueryUC_SB_QYSDSNB_FZJG_2014_ZBByGUID(String queryGUID)
        {
           
            try
            {
                return this.dal.QueryUC_SB_QYSDSNB_FZJG_2014_ZBByGUID(queryGUID);
                
            }
            catch (Exception e)
            {
                throw e;
            } 
        }

        public List<Mibeto.KJPT.ClientEntity.UC_SB_QYSDSNB_FZJG_2014_ZBEntity> QueryUC_SB_QYSDSNB_FZJG_2014_ZBAll()
        {
           
            try
            {
                return this.dal.QueryUC_SB_QYSDSNB_FZJG_2014_ZBAll();
                
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The entity serves as the screening criteria and is given to the DAL unchanged.
        /// </summary>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_QYSDSNB_FZJG_2014_ZBEntity> ScreenUC_SB_QYSDSNB_FZJG_2014_ZB(Mibeto.KJPT.ClientEntity.UC_SB_QYSDSNB_FZJG_2014_ZBEntity entity)
        {
            try
            {
                return this.dal.ScreenUC_SB_QYSDSNB_FZJG_2014_ZB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// The integer returned by insert, update and delete is the DAL's result, passed back
        /// without interpretation.
        /// </summary>
        public int InsertUC_SB_QYSDSNB_FZJG_2014_ZB(Mibeto.KJPT.ClientEntity.UC_SB_QYSDSNB_FZJG_2014_ZBEntity entity)
        {
           
            try
            {
                 return this.dal.InsertUC_SB_QYSDSNB_FZJG_2014_ZB(entity);
               
            }
            catch(Exception e)
            {
                throw e;
            }
        }

        public int UpdateUC_SB_QYSDSNB_FZJG_2014_ZB(Mibeto.KJPT.ClientEntity.UC_SB_QYSDSNB_FZJG_2014_ZBEntity entity)
        {
           
            try
            {
                return this.dal.UpdateUC_SB_QYSDSNB_FZJG_2014_ZB(entity);
                
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int DeleteUC_SB_QYSDSNB_FZJG_2014_ZB(String deleteGUID)
        {
           
            try
            {
                return this.dal.DeleteUC_SB_QYSDSNB_FZJG_2014_ZB(deleteGUID );
                
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
