/*
 * Exposes insert, update and delete for SB_SDSNBA105070MX records as operations on the partial
 * MibetoService class. Each call passes the caller's UserManagementEntity to CheckSSOUser, then
 * builds a new SB_SDSNBA105070MXBLL and returns the int from the matching BLL method unchanged.
 * Any exception on that path is logged with WritingErrorLog and replaced by a
 * FaultException<ErrorEntity>.
 */
using System;
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Web;

using Mibeto.KJPT.Entity;
using Mibeto.KJPT.BLL;
using Mibeto.KJPT.Server;


using System.Xml.Serialization;
using System.Security.Cryptography;


namespace Mibeto.KJPT.Server
{
    public partial class MibetoService 
    {   
        public int InsertSB_SDSNBA105070MX(UserManagementEntity userEntity, SB_SDSNBA105070MXEntity entity)
        {
            try
            {
                // The check sits inside the try, so anything it throws, a FaultException of its
                // own included, is caught below and replaced by the generic fault.
                CheckSSOUser(userEntity);

                // The BLL is created only after the check returns, and each call gets its own
                // instance.
                SB_SDSNBA105070MXBLL bll = new SB_SDSNBA105070MXBLL();

                int result = bll.InsertSB_SDSNBA105070MX(entity);

                return result;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The detail object is always a new, empty ErrorEntity. The only failure text the
                // client gets is a general message in the reason.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int UpdateSB_SDSNBA105070MX(UserManagementEntity userEntity, SB_SDSNBA105070MXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA105070MXBLL bll = new SB_SDSNBA105070MXBLL();

                // The int from the BLL is passed back without interpretation; its meaning is set
                // by the BLL's update.
                int result = bll.UpdateSB_SDSNBA105070MX(entity);

                return result;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        public int DeleteSB_SDSNBA105070MX(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SDSNBA105070MXBLL bll = new SB_SDSNBA105070MXBLL();

                // deleteGUID is forwarded exactly as received, null or empty included, with no
                // check here.
                int result = bll.DeleteSB_SDSNBA105070MX(deleteGUID);

                return result;
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
    }
}
